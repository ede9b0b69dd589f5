/*
 * A named size, optionally scoped to one category, that product variants point to through SizeId;
 * it is shaped like Color.
 */
using System;
using System.Collections.Generic;

namespace WebApi.Models
{
    public class Size
    {
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so EF Core sets CategoryId to null on tracked sizes when their category is
        /// deleted, and the database does not cascade.
        /// </summary>
        public int? CategoryId { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DeletedAt { get; set; }
        public string DeletedBy { get; set; }
        public bool? IsDeleted { get; set; }
        public string Name { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
        public Category Category { get; set; }
        public ICollection<ProductVariant> ProductVariants { get; set; }
    }
}
