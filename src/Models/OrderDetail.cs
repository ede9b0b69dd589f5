/*
 * One line of an order: a product, an optional variant, a quantity, a unit price and a line total,
 * with Color and Size copied as text so the line keeps these values after the product or variant
 * changes.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace WebApi.Models
{
    public class OrderDetail
    {
        public int Id { get; set; }
        public string Color { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DeletedAt { get; set; }
        public string DeletedBy { get; set; }
        public bool? IsDeleted { get; set; }
        /// <summary>
        /// Matched to Order by name; nullable, so a detail may stand without an order.
        /// </summary>
        public int? OrderId { get; set; }
        public decimal Price { get; set; }
        public int? ProdId { get; set; }
        public int? ProdVariantId { get; set; }
        public int Quantity { get; set; }
        public string Size { get; set; }
        public decimal TotalPrice { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
        public Order Order { get; set; }
        [ForeignKey("ProdId")]
        public Product Product { get; set; }
        [ForeignKey("ProdVariantId")]
        public ProductVariant ProductVariant { get; set; }
    }
}
