/*
 * A post with a title and description, owned by one user through UserId, whose images are the
 * BlogImage rows that point back by BlogId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace WebApi.Models
{
    public class Blog
    {
        public int Id { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DeletedAt { get; set; }
        public string DeletedBy { get; set; }
        public string Description { get; set; }
        public bool? IsDeleted { get; set; }
        public string Title { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// The string key matches IdentityUser's string Id, and since a string can be null, the
        /// link to the user is optional.
        /// </summary>
        [ForeignKey("UserId")]
        public AppUser AppUser { get; set; }
        public ICollection<BlogImage> BlogImages { get; set; }
    }
}
