/*
 * A supplier with contact details, listing the products it provides and the receipts taken from
 * it, both of which hold a required SupplierId.
 */
using System;
using System.Collections.Generic;

namespace WebApi.Models
{
    public class Supplier
    {
        public int Id { get; set; }
        public string Address { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DeletedAt { get; set; }
        public string DeletedBy { get; set; }
        public string Description { get; set; }
        public bool? IsDeleted { get; set; }
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
        public ICollection<Product> Products { get; set; }
        /// <summary>
        /// Both sides are required, so deleting a supplier cascades to its products and receipts by
        /// convention.
        /// </summary>
        public ICollection<Receipt> Receipts { get; set; }
    }
}
