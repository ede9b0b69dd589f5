/*
 * A named brand whose Products collection is filled from each Product's BrandId.
 */
using System;
using System.Collections.Generic;

namespace WebApi.Models
{
    public class Brand
    {
        public int Id { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DeletedAt { get; set; }
        public string DeletedBy { get; set; }
        public bool? IsDeleted { get; set; }
        public string Name { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Product.BrandId is non-nullable, so by EF Core convention deleting a brand cascades to
        /// its products.
        /// </summary>
        public ICollection<Product> Products { get; set; }
    }
}
