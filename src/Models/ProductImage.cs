/*
 * Names one image of a product, linked by the optional ProdId that [ForeignKey] ties to Product.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace WebApi.Models
{
    public class ProductImage
    {
        public int? Id { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DeletedAt { get; set; }
        public string DeletedBy { get; set; }
        public bool? IsDeleted { get; set; }
        public string Name { get; set; }
        public int? ProdId { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// The attribute is needed because ProdId does not follow EF Core's naming such as
        /// ProductId, so convention alone would not link the two.
        /// </summary>
        [ForeignKey("ProdId")]
        public Product Product { get; set; }
    }
}
