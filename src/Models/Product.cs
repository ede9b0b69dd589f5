/*
 * A catalog item with prices, an optional discount, material, tag, gender and status, tied to a
 * required brand, category and supplier. The Brand, Category and Supplier navigations carry no
 * attributes and pair with BrandId, CategoryId and SupplierId by name. Carts, OrderDetails,
 * ProductImages and ProductVariants list the rows whose ProdId points here.
 */
using System;
using System.Collections.Generic;

namespace WebApi.Models
{
    public class Product
    {
        public int Id { get; set; }
        public int BrandId { get; set; }
        public int CategoryId { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DeletedAt { get; set; }
        public string DeletedBy { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Unlike Price and OriginalPrice, Discount is nullable, so a product may carry no discount
        /// at all.
        /// </summary>
        public decimal? Discount { get; set; }
        public int Gender { get; set; }
        public bool? IsDeleted { get; set; }
        public bool IsFeatured { get; set; }
        public string Material { get; set; }
        public string Name { get; set; }
        public decimal OriginalPrice { get; set; }
        public decimal Price { get; set; }
        public string Status { get; set; }
        public int SupplierId { get; set; }
        public string Tag { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
        public Brand Brand { get; set; }
        public Category Category { get; set; }
        public Supplier Supplier { get; set; }
        public ICollection<Cart> Carts { get; set; }
        public ICollection<OrderDetail> OrderDetails { get; set; }
        public ICollection<ProductImage> ProductImages { get; set; }
        public ICollection<ProductVariant> ProductVariants { get; set; }
    }
}
