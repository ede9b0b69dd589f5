/*
 * One line of a receipt, naming a product variant with an integer Amonut and a TotalPrice, linked
 * back by the optional ReceiptId.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace WebApi.Models
{
    public class ReceiptDetail
    {
        public int Id { get; set; }
        public int Amonut { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DeletedAt { get; set; }
        public string DeletedBy { get; set; }
        public bool? IsDeleted { get; set; }
        public int? ProdVariantId { get; set; }
        public int? ReceiptId { get; set; }
        /// <summary>
        /// With no precision configured, the SQL Server provider maps this decimal to
        /// decimal(18,2).
        /// </summary>
        public decimal TotalPrice { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
        [ForeignKey("ProdVariantId")]
        public ProductVariant ProductVariant { get; set; }
        public Receipt Receipt { get; set; }
    }
}
