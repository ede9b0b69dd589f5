/*
 * Links a row to one user by the string UserId and holds only audit columns.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace WebApi.Models
{
    public class AuthHistory
    {
        public int Id { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DeletedAt { get; set; }
        public string DeletedBy { get; set; }
        /// <summary>
        /// Being bool?, a filter on IsDeleted == false also skips rows where it is null.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
        public string UserId { get; set; }
        [ForeignKey("UserId")]
        public AppUser AppUser { get; set; }
    }
}
