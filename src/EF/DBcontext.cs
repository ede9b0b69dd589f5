/*
 * Gathers the entity classes into one Entity Framework Core model on top of the ASP.NET Identity
 * tables that IdentityDbContext adds. There is no OnModelCreating override here, so keys,
 * relations and column types all come from conventions and the [ForeignKey] attributes on the
 * model classes. Changing those classes changes the schema and calls for a new migration.
 */
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using WebApi.Models;

namespace WebApi.EF
{
    public class DBcontext : IdentityDbContext
    {
        /// <summary>
        /// Options arrive ready built, so the design-time factory and the host each pick the
        /// provider and connection.
        /// </summary>
        public DBcontext(DbContextOptions<DBcontext> options) : base(options)
        {
        }

        public DbSet<AppUser> AppUsers { get; set; }
        public DbSet<AuthHistory> AuthHistories { get; set; }
        public DbSet<Blog> Blogs { get; set; }
        public DbSet<BlogImage> BlogImages { get; set; }
        public DbSet<Brand> Brands { get; set; }
        public DbSet<Cart> Carts { get; set; }
        public DbSet<Category> Categories { get; set; }
        public DbSet<Color> Colors { get; set; }
        public DbSet<Coupon> Coupons { get; set; }
        public DbSet<Order> Orders { get; set; }
        public DbSet<OrderDetail> OrderDetails { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<ProductImage> ProductImages { get; set; }
        public DbSet<ProductLike> ProductLikes { get; set; }
        public DbSet<ProductVariant> ProductVariants { get; set; }
        public DbSet<Receipt> Receipts { get; set; }
        public DbSet<ReceiptDetail> ReceiptDetails { get; set; }
        public DbSet<Review> Reviews { get; set; }
        public DbSet<Size> Sizes { get; set; }
        public DbSet<Supplier> Suppliers { get; set; }
    }
}
