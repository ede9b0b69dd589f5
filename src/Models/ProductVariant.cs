/*
 * One stocked form of a product, pairing an optional color and size with a Stock count; carts,
 * order lines and receipt lines point to it by ProdVariantId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace WebApi.Models
{
    public class ProductVariant
    {
        public int Id { get; set; }
        public int? ColorId { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DeletedAt { get; set; }
        public string DeletedBy { get; set; }
        public bool? IsDeleted { get; set; }
        public int? ProdId { get; set; }
        public int? SizeId { get; set; }
        /// <summary>
        /// Non-nullable, so a new variant starts at 0.
        /// </summary>
        public int Stock { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Color and Size pair with ColorId and SizeId by name, while Product needs the attribute
        /// because ProdId does not.
        /// </summary>
        public Color Color { get; set; }
        [ForeignKey("ProdId")]
        public Product Product { get; set; }
        public Size Size { get; set; }
        public ICollection<Cart> Carts { get; set; }
        public ICollection<OrderDetail> OrderDetails { get; set; }
        public ICollection<ReceiptDetail> ReceiptDetails { get; set; }
    }
}
