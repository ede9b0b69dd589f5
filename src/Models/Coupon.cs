/*
 * A named discount with audit columns and no relation to any other entity; Discount is a
 * non-nullable decimal, so a new coupon holds 0 until it is set.
 */
using System;

namespace WebApi.Models
{
    public class Coupon
    {
        public int Id { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DeletedAt { get; set; }
        public string DeletedBy { get; set; }
        public decimal Discount { get; set; }
        public bool? IsDeleted { get; set; }
        public string Name { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
    }
}
