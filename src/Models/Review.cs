/*
 * A user's text review of a product with an integer Rating; nothing here bounds the rating.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace WebApi.Models
{
    public class Review
    {
        public int Id { get; set; }
        public string Content { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DeletedAt { get; set; }
        public string DeletedBy { get; set; }
        public bool? IsDeleted { get; set; }
        public int? ProdId { get; set; }
        public int Rating { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// Neither Product nor AppUser lists reviews, so reviews are found by querying Reviews on
        /// ProdId or UserId.
        /// </summary>
        [ForeignKey("ProdId")]
        public Product Product { get; set; }
        [ForeignKey("UserId")]
        public AppUser AppUser { get; set; }
    }
}
