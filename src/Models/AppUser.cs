/*
 * Adds profile fields, a reset token with its expiry and a Role string to the Identity user, with
 * collections that entities holding a string UserId point back to.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Identity;

namespace WebApi.Models
{
    /// <summary>
    /// The base context maps IdentityUser too, so EF Core stores both types in one table with a
    /// discriminator column.
    /// </summary>
    public class AppUser : IdentityUser
    {
        public string Address { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime ResetPasswordExpiry { get; set; }
        public string ResetPasswordToken { get; set; }
        public string Role { get; set; }
        public ICollection<AuthHistory> AuthHistories { get; set; }
        public ICollection<Blog> Blogs { get; set; }
        public ICollection<Cart> Carts { get; set; }
        public ICollection<Order> Orders { get; set; }
        public ICollection<ProductLike> ProductLikes { get; set; }
        public ICollection<Receipt> Receipts { get; set; }
    }
}
