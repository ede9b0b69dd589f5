/*
 * Describes, for EF Core migrations, the SQL Server schema of the whole model: the ASP.NET Core
 * Identity tables plus the shop and blog tables (products, variants, carts, orders, receipts,
 * reviews and their lookups). BuildModel works in three passes over the same entity names: first
 * each type's columns, key, indexes and table; then the foreign-key relationships; last the
 * collection navigations on the principal side. Calling Entity with a name already used reopens
 * that entity, so the passes add to one model instead of creating duplicates. The migrations
 * tooling compares this model with the current context model to decide what the next migration
 * contains.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
namespace WebApi.Migrations
{
	/// <summary>
	/// Binds this snapshot to WebApi.EF.DBcontext. The tooling picks the snapshot whose attribute
	/// names the context being migrated, so this model is compared only against that context.
	/// </summary>
	[DbContext(typeof(global::WebApi.EF.DBcontext))]
	internal class DBcontextModelSnapshot : ModelSnapshot
	{
		/// <summary>
		/// Only records metadata on the ModelBuilder it receives and touches no database. Entity
		/// types are named by strings, so building this model does not need the model classes to
		/// exist. Each delegate configures one entity through its EntityTypeBuilder b. The
		/// PropertyBuilder locals are not read again; each call has already changed the model when
		/// it returns.
		/// </summary>
		protected override void BuildModel(ModelBuilder modelBuilder)
		{
			// Sets model-wide annotations. 128 is the longest identifier SQL Server accepts, so EF
			// shortens any generated key, index or constraint name that would be longer. The
			// IdentityColumn strategy makes the int keys generated on add into SQL Server IDENTITY
			// columns. ProductVersion records which EF Core version wrote this snapshot.
			modelBuilder.HasAnnotation("Relational:MaxIdentifierLength", 128).HasAnnotation("ProductVersion", "5.0.17").HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
			// IdentityRole rows live in AspNetRoles and have a string key. Its NormalizedName
			// carries a unique filtered index, so role names are compared through that normalized
			// column rather than through Name.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRole", delegate(EntityTypeBuilder b)
			{
				// The role key is a string, not a generated number: no ValueGeneratedOnAdd is set,
				// so the caller must supply Id before the row is inserted.
				PropertyBuilder<string> propertyBuilder = b.Property<string>("Id");
				// nvarchar(450) is 900 bytes at two bytes per character, the SQL Server limit for
				// a clustered index key, so this single-column primary key fits. Each foreign key
				// that points here uses the same type.
				PropertyBuilder<string> propertyBuilder2 = RelationalPropertyBuilderExtensions.HasColumnType<string>(propertyBuilder, "nvarchar(450)");
				// ConcurrencyStamp is a concurrency token. EF adds its original value to the WHERE
				// clause of each UPDATE and DELETE of the row. If another writer has changed the
				// stamp in the meantime, zero rows match and SaveChanges throws
				// DbUpdateConcurrencyException instead of overwriting that writer's change.
				PropertyBuilder<string> property = b.Property<string>("ConcurrencyStamp");
				PropertyBuilder<string> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property.IsConcurrencyToken(true), "nvarchar(max)");
				// The 256 limit appears twice, as the HasMaxLength facet and inside the column
				// type nvarchar(256). A value of 257 characters is rejected by SQL Server when the
				// INSERT or UPDATE runs.
				PropertyBuilder<string> property2 = b.Property<string>("Name");
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property2.HasMaxLength(256), "nvarchar(256)");
				PropertyBuilder<string> property3 = b.Property<string>("NormalizedName");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property3.HasMaxLength(256), "nvarchar(256)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// RoleNameIndex is unique but filtered to rows whose NormalizedName is not null. A
				// plain SQL Server unique index counts NULL as a value, so it would allow only one
				// role with a null NormalizedName; with the filter any number of null rows is
				// allowed. Two rows that both hold "ADMIN" are still rejected.
				RelationalIndexBuilderExtensions.HasFilter(RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(new string[]
				{
					"NormalizedName"
				}).IsUnique(true), "RoleNameIndex"), "[NormalizedName] IS NOT NULL");
				RelationalEntityTypeBuilderExtensions.ToTable(b, "AspNetRoles");
			});
			// Holds claim type and value pairs that belong to a role, one pair per row in
			// AspNetRoleClaims.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<string>", delegate(EntityTypeBuilder b)
			{
				// Id is generated on insert: EF sends no value for it and reads back the number
				// the IDENTITY column assigns. With the default seed and increment, the first row
				// gets 1 and the next one 2.
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				// ClaimType and ClaimValue are nullable nvarchar(max), so they have no length
				// limit and can be empty.
				PropertyBuilder<string> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ClaimType"), "nvarchar(max)");
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ClaimValue"), "nvarchar(max)");
				// RoleId is required and has the same nvarchar(450) type as AspNetRoles.Id. A
				// foreign key column must match the type of the key it references, and IsRequired
				// makes it NOT NULL, so every claim row names a role.
				PropertyBuilder<string> property2 = b.Property<string>("RoleId");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property2.IsRequired(true), "nvarchar(450)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// The index on RoleId lets SQL Server find a role's claims, and the claims a
				// cascade delete must remove, without scanning the whole table.
				b.HasIndex(new string[]
				{
					"RoleId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "AspNetRoleClaims");
			});
			// IdentityUser rows live in AspNetUsers. The same table also holds AppUser rows, which
			// are told apart by the Discriminator column configured below.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUser", delegate(EntityTypeBuilder b)
			{
				// As with roles, the user key is a caller-supplied string of up to 450 characters;
				// no generation is configured for it.
				PropertyBuilder<string> propertyBuilder = b.Property<string>("Id");
				PropertyBuilder<string> propertyBuilder2 = RelationalPropertyBuilderExtensions.HasColumnType<string>(propertyBuilder, "nvarchar(450)");
				// AccessFailedCount and the bit flags below are non-nullable CLR types, so their
				// columns are NOT NULL. A row inserted without setting them stores 0 or false.
				PropertyBuilder<int> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("AccessFailedCount"), "int");
				// This stamp guards each user row against lost updates, in the same way as the
				// role's ConcurrencyStamp.
				PropertyBuilder<string> property = b.Property<string>("ConcurrencyStamp");
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property.IsConcurrencyToken(true), "nvarchar(max)");
				// Discriminator is required and has no matching property in IdentityUser. EF
				// writes it on insert and reads it on each query to decide which class to create
				// for the row.
				PropertyBuilder<string> property2 = b.Property<string>("Discriminator");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property2.IsRequired(true), "nvarchar(max)");
				// Email and UserName keep the text as entered, capped at 256 characters. The
				// lookups below use the Normalized columns, which have the same cap.
				PropertyBuilder<string> property3 = b.Property<string>("Email");
				PropertyBuilder<string> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property3.HasMaxLength(256), "nvarchar(256)");
				PropertyBuilder<bool> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("EmailConfirmed"), "bit");
				PropertyBuilder<bool> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("LockoutEnabled"), "bit");
				// LockoutEnd is a nullable datetimeoffset. It keeps the UTC offset with each
				// value, so two values written with different offsets still compare by the instant
				// they name.
				PropertyBuilder<DateTimeOffset?> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<DateTimeOffset?>(b.Property<DateTimeOffset?>("LockoutEnd"), "datetimeoffset");
				PropertyBuilder<string> property4 = b.Property<string>("NormalizedEmail");
				PropertyBuilder<string> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property4.HasMaxLength(256), "nvarchar(256)");
				PropertyBuilder<string> property5 = b.Property<string>("NormalizedUserName");
				PropertyBuilder<string> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property5.HasMaxLength(256), "nvarchar(256)");
				// PasswordHash, PhoneNumber and SecurityStamp are nullable nvarchar(max) with no
				// length cap. A user row can exist with all three null.
				PropertyBuilder<string> propertyBuilder12 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("PasswordHash"), "nvarchar(max)");
				PropertyBuilder<string> propertyBuilder13 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("PhoneNumber"), "nvarchar(max)");
				PropertyBuilder<bool> propertyBuilder14 = RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("PhoneNumberConfirmed"), "bit");
				PropertyBuilder<string> propertyBuilder15 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("SecurityStamp"), "nvarchar(max)");
				PropertyBuilder<bool> propertyBuilder16 = RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("TwoFactorEnabled"), "bit");
				PropertyBuilder<string> property6 = b.Property<string>("UserName");
				PropertyBuilder<string> propertyBuilder17 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property6.HasMaxLength(256), "nvarchar(256)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// EmailIndex on NormalizedEmail is not unique, so the schema lets two users hold
				// the same normalized email. It speeds up lookups by email but does not enforce
				// one account per address.
				RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(new string[]
				{
					"NormalizedEmail"
				}), "EmailIndex");
				// UserNameIndex is unique and filtered to non-null values, like RoleNameIndex. Two
				// users whose NormalizedUserName is both "USER1" are rejected, while several rows
				// with a null value are allowed.
				RelationalIndexBuilderExtensions.HasFilter(RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(new string[]
				{
					"NormalizedUserName"
				}).IsUnique(true), "UserNameIndex"), "[NormalizedUserName] IS NOT NULL");
				RelationalEntityTypeBuilderExtensions.ToTable(b, "AspNetUsers");
				// Rows of the plain base type store "IdentityUser" in Discriminator. AppUser rows
				// store the value set at the end of the first pass, and all of them share this
				// table (table-per-hierarchy).
				b.HasDiscriminator<string>("Discriminator").HasValue("IdentityUser");
			});
			// Holds a user's claims in AspNetUserClaims. It has the same shape as the role claims,
			// but is tied to AspNetUsers.Id.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<string>", delegate(EntityTypeBuilder b)
			{
				// Uses the same int IDENTITY key as the other generated keys; the database assigns
				// the value at insert.
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				PropertyBuilder<string> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ClaimType"), "nvarchar(max)");
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ClaimValue"), "nvarchar(max)");
				// UserId is required and nvarchar(450) to match AspNetUsers.Id, so no claim row
				// can exist without a user.
				PropertyBuilder<string> property2 = b.Property<string>("UserId");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property2.IsRequired(true), "nvarchar(450)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// Indexes UserId so that loading a user's claims, and removing them when the user
				// is deleted, can seek instead of scanning.
				b.HasIndex(new string[]
				{
					"UserId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "AspNetUserClaims");
			});
			// Links external sign-in accounts to users in AspNetUserLogins. The row is identified
			// by the provider and the provider's key, not by a generated number.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<string>", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<string> property = b.Property<string>("LoginProvider");
				PropertyBuilder<string> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<string>(property, "nvarchar(450)");
				PropertyBuilder<string> property2 = b.Property<string>("ProviderKey");
				PropertyBuilder<string> propertyBuilder2 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property2, "nvarchar(450)");
				// ProviderDisplayName is optional free text with no length cap.
				PropertyBuilder<string> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ProviderDisplayName"), "nvarchar(max)");
				// UserId is required, so every external login belongs to exactly one user.
				PropertyBuilder<string> property3 = b.Property<string>("UserId");
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property3.IsRequired(true), "nvarchar(450)");
				// The composite key (LoginProvider, ProviderKey) lets one external account link to
				// at most one user. A second row with the same pair fails with a key violation,
				// while one user can hold many logins with different pairs.
				b.HasKey(new string[]
				{
					"LoginProvider",
					"ProviderKey"
				});
				// UserId is not part of the key, so listing a user's logins needs this separate
				// index.
				b.HasIndex(new string[]
				{
					"UserId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "AspNetUserLogins");
			});
			// A join table between users and roles in AspNetUserRoles. It has no columns beyond
			// the two keys.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserRole<string>", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<string> property = b.Property<string>("UserId");
				PropertyBuilder<string> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<string>(property, "nvarchar(450)");
				PropertyBuilder<string> property2 = b.Property<string>("RoleId");
				PropertyBuilder<string> propertyBuilder2 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property2, "nvarchar(450)");
				// The composite key (UserId, RoleId) lets a user hold a given role at most once.
				// Inserting the same pair twice fails with a key violation.
				b.HasKey(new string[]
				{
					"UserId",
					"RoleId"
				});
				// The key's leading column is UserId, so "all users in role R" cannot seek on the
				// primary key index. This index on RoleId covers that direction, while lookups by
				// user use the key itself.
				b.HasIndex(new string[]
				{
					"RoleId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "AspNetUserRoles");
			});
			// Stores per-user token values in AspNetUserTokens.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<string>", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<string> property = b.Property<string>("UserId");
				PropertyBuilder<string> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<string>(property, "nvarchar(450)");
				PropertyBuilder<string> property2 = b.Property<string>("LoginProvider");
				PropertyBuilder<string> propertyBuilder2 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property2, "nvarchar(450)");
				PropertyBuilder<string> property3 = b.Property<string>("Name");
				PropertyBuilder<string> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<string>(property3, "nvarchar(450)");
				// Value is the only non-key column. It is nullable nvarchar(max), so a token row
				// can exist with no value.
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Value"), "nvarchar(max)");
				// The key (UserId, LoginProvider, Name) allows one value per user, provider and
				// token name. A second insert with the same three parts violates the key, so an
				// existing token must be updated in place. UserId leads the key, so no separate
				// UserId index is declared.
				b.HasKey(new string[]
				{
					"UserId",
					"LoginProvider",
					"Name"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "AspNetUserTokens");
			});
			// AuthHistory is the first of the WebApi.Models tables. Like every one of them it has
			// an int IDENTITY key and the audit columns CreatedAt, CreatedBy, UpdatedAt,
			// UpdatedBy, DeletedAt, DeletedBy and IsDeleted. All of those columns are nullable, so
			// a row can be inserted with none of them filled.
			modelBuilder.Entity("WebApi.Models.AuthHistory", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				// datetime2 with no precision given means datetime2(7): 100-nanosecond steps and a
				// range from year 1 to 9999. The type holds no time zone, so which zone the stored
				// values use depends on the code that writes them.
				PropertyBuilder<DateTime?> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				// IsDeleted is bool?, so it has three states: null, false and true. In LINQ,
				// IsDeleted == false leaves out rows where it is null, while IsDeleted != true
				// includes them.
				PropertyBuilder<bool?> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				PropertyBuilder<DateTime?> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				// UserId is nvarchar(450) to match AspNetUsers.Id, but it is not required. An
				// AuthHistory row may therefore have no user.
				PropertyBuilder<string> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UserId"), "nvarchar(450)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// This foreign-key index is needed for joins to the user and for the key check
				// when a user row is deleted.
				b.HasIndex(new string[]
				{
					"UserId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "AuthHistories");
			});
			// Blog rows carry a title, a description and an optional author through UserId. Their
			// images live in BlogImages.
			modelBuilder.Entity("WebApi.Models.Blog", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				PropertyBuilder<DateTime?> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				// Description and Title are nullable nvarchar(max). The schema puts no length cap
				// on them and does not require them.
				PropertyBuilder<string> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Description"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				PropertyBuilder<string> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Title"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				// UserId is optional and typed like AspNetUsers.Id, so a blog can exist with no
				// author.
				PropertyBuilder<string> propertyBuilder12 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UserId"), "nvarchar(450)");
				b.HasKey(new string[]
				{
					"Id"
				});
				b.HasIndex(new string[]
				{
					"UserId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "Blogs");
			});
			// BlogImage rows belong to at most one blog through the nullable BlogId. Name is the
			// only descriptive column.
			modelBuilder.Entity("WebApi.Models.BlogImage", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				// BlogId is int? to match the int key of Blogs. A null value leaves the image
				// attached to no blog.
				PropertyBuilder<int?> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("BlogId"), "int");
				PropertyBuilder<DateTime?> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				PropertyBuilder<string> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// Indexes BlogId so that loading a blog's images seeks on this column.
				b.HasIndex(new string[]
				{
					"BlogId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "BlogImages");
			});
			// Brand is a lookup row with only a name and the audit columns. It is the parent of
			// Products through a required, cascading relationship set up in the second pass.
			modelBuilder.Entity("WebApi.Models.Brand", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				PropertyBuilder<DateTime?> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				// Name has no length cap and is nullable. No unique index exists, so two brands
				// may share a name.
				PropertyBuilder<string> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				b.HasKey(new string[]
				{
					"Id"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "Brands");
			});
			// Each Cart row is one line of a user's cart. It names a product, optionally a
			// variant, a quantity and a price, with Color and Size kept as text.
			modelBuilder.Entity("WebApi.Models.Cart", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				// Color and Size are plain text columns, not foreign keys. Their values are not
				// checked against the Colors or Sizes tables.
				PropertyBuilder<string> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Color"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				// decimal(18,2) holds 18 digits, two of them after the point, so the largest value
				// is 9999999999999999.99. Price is nullable here, so a cart line may have no
				// stored price.
				PropertyBuilder<decimal?> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<decimal?>(b.Property<decimal?>("Price"), "decimal(18,2)");
				// ProdId and ProdVariantId are nullable and each points to its own table. Each one
				// is checked only against that table.
				PropertyBuilder<int?> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("ProdId"), "int");
				PropertyBuilder<int?> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("ProdVariantId"), "int");
				// Quantity is NOT NULL, so a line inserted without setting it stores 0.
				PropertyBuilder<int> propertyBuilder12 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Quantity"), "int");
				PropertyBuilder<string> propertyBuilder13 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Size"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder14 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder15 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				// UserId is optional and typed like AspNetUsers.Id, so a cart row may belong to no
				// user.
				PropertyBuilder<string> propertyBuilder16 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UserId"), "nvarchar(450)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// Each foreign key column gets its own index: ProdId, ProdVariantId and UserId. A
				// lookup on any one of them can seek.
				b.HasIndex(new string[]
				{
					"ProdId"
				});
				b.HasIndex(new string[]
				{
					"ProdVariantId"
				});
				b.HasIndex(new string[]
				{
					"UserId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "Carts");
			});
			// Category is a lookup row that is the parent of Colors, Sizes and Products. Only the
			// Products relationship is required and cascading.
			modelBuilder.Entity("WebApi.Models.Category", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				PropertyBuilder<DateTime?> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				// Name is nullable and not unique, so two categories may share a name.
				PropertyBuilder<string> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				b.HasKey(new string[]
				{
					"Id"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "Categories");
			});
			// Color rows are grouped under a category through the nullable CategoryId.
			// ProductVariants reference them.
			modelBuilder.Entity("WebApi.Models.Color", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				// CategoryId is nullable, so a color can exist outside any category. The
				// relationship has no cascade, so deleting a category does not remove its colors
				// in the database.
				PropertyBuilder<int?> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("CategoryId"), "int");
				PropertyBuilder<DateTime?> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				PropertyBuilder<string> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// Indexes CategoryId for listing a category's colors and for the key check when a
				// category row is deleted.
				b.HasIndex(new string[]
				{
					"CategoryId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "Colors");
			});
			// Coupon is a standalone table. No foreign key points to it and it references nothing,
			// so coupons are not linked to orders or products in this schema.
			modelBuilder.Entity("WebApi.Models.Coupon", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				PropertyBuilder<DateTime?> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				// Discount is a NOT NULL decimal(18,2). A coupon inserted without setting it
				// stores 0.00, and the schema itself does not say how the number is applied.
				PropertyBuilder<decimal> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("Discount"), "decimal(18,2)");
				PropertyBuilder<bool?> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				PropertyBuilder<string> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				b.HasKey(new string[]
				{
					"Id"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "Coupons");
			});
			// Order rows belong to an optional user and carry an address, a description, a status,
			// a payment type and a total. Their lines live in OrderDetails.
			modelBuilder.Entity("WebApi.Models.Order", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				PropertyBuilder<string> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Address"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<string> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Description"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				// Status and TypePayment are stored as NOT NULL int. The database has no check
				// constraint, so any int value is accepted.
				PropertyBuilder<int> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Status"), "int");
				// TotalPrice is a stored column, not computed by the database from OrderDetails.
				// Keeping it equal to the sum of the line totals is left to whichever code writes
				// orders.
				PropertyBuilder<decimal> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalPrice"), "decimal(18,2)");
				PropertyBuilder<int> propertyBuilder12 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("TypePayment"), "int");
				PropertyBuilder<DateTime?> propertyBuilder13 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder14 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				// UserId is optional and matches AspNetUsers.Id, so an order may be stored without
				// a user.
				PropertyBuilder<string> propertyBuilder15 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UserId"), "nvarchar(450)");
				b.HasKey(new string[]
				{
					"Id"
				});
				b.HasIndex(new string[]
				{
					"UserId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "Orders");
			});
			// OrderDetail is one line of an order. It references the order, the product and
			// optionally a variant, and copies color, size, price, quantity and line total into
			// the row.
			modelBuilder.Entity("WebApi.Models.OrderDetail", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				// Color and Size are stored as text on the line, so later changes to the Colors or
				// Sizes tables do not alter them.
				PropertyBuilder<string> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Color"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				// OrderId is nullable, so a detail row can exist with no order.
				PropertyBuilder<int?> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("OrderId"), "int");
				// Price and TotalPrice are both stored. For example, Price 12.50 with Quantity 3
				// gives TotalPrice 37.50 only if the writer computes it that way; the database
				// stores whatever value is sent.
				PropertyBuilder<decimal> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("Price"), "decimal(18,2)");
				PropertyBuilder<int?> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("ProdId"), "int");
				PropertyBuilder<int?> propertyBuilder12 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("ProdVariantId"), "int");
				PropertyBuilder<int> propertyBuilder13 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Quantity"), "int");
				PropertyBuilder<string> propertyBuilder14 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Size"), "nvarchar(max)");
				PropertyBuilder<decimal> propertyBuilder15 = RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalPrice"), "decimal(18,2)");
				PropertyBuilder<DateTime?> propertyBuilder16 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder17 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// The three indexes cover the three foreign keys OrderId, ProdId and
				// ProdVariantId. Joins from orders, products or variants to their lines can seek.
				b.HasIndex(new string[]
				{
					"OrderId"
				});
				b.HasIndex(new string[]
				{
					"ProdId"
				});
				b.HasIndex(new string[]
				{
					"ProdVariantId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "OrderDetails");
			});
			// Product is the central catalog row. It has required brand, category and supplier
			// keys, prices, a discount, descriptive text and a featured flag. Variants, images,
			// cart lines and order lines hang off it.
			modelBuilder.Entity("WebApi.Models.Product", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				// BrandId, CategoryId and SupplierId are non-nullable ints. Together with the
				// required relationships in the second pass, every product must reference an
				// existing brand, category and supplier.
				PropertyBuilder<int> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("BrandId"), "int");
				PropertyBuilder<int> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("CategoryId"), "int");
				PropertyBuilder<DateTime?> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<string> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Description"), "nvarchar(max)");
				// Discount is nullable decimal(18,2), while OriginalPrice and Price are NOT NULL.
				// A product may therefore have no discount but always has both prices, defaulting
				// to 0.00 if they are not set.
				PropertyBuilder<decimal?> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<decimal?>(b.Property<decimal?>("Discount"), "decimal(18,2)");
				// Gender is stored as a NOT NULL int with no check constraint on its range.
				PropertyBuilder<int> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Gender"), "int");
				PropertyBuilder<bool?> propertyBuilder12 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				// IsFeatured is a NOT NULL bit, so a product inserted without setting it is stored
				// as not featured (false).
				PropertyBuilder<bool> propertyBuilder13 = RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsFeatured"), "bit");
				PropertyBuilder<string> propertyBuilder14 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Material"), "nvarchar(max)");
				PropertyBuilder<string> propertyBuilder15 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name"), "nvarchar(max)");
				PropertyBuilder<decimal> propertyBuilder16 = RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("OriginalPrice"), "decimal(18,2)");
				PropertyBuilder<decimal> propertyBuilder17 = RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("Price"), "decimal(18,2)");
				// Status and Tag are free text without a length cap. Neither is indexed, so
				// filtering on them scans the table.
				PropertyBuilder<string> propertyBuilder18 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Status"), "nvarchar(max)");
				PropertyBuilder<int> propertyBuilder19 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("SupplierId"), "int");
				PropertyBuilder<string> propertyBuilder20 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Tag"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder21 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder22 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// Indexes each of the three required foreign keys. The cascade deletes from
				// Brands, Categories and Suppliers use these to find the products to remove.
				b.HasIndex(new string[]
				{
					"BrandId"
				});
				b.HasIndex(new string[]
				{
					"CategoryId"
				});
				b.HasIndex(new string[]
				{
					"SupplierId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "Products");
			});
			// ProductImage rows attach a named image to at most one product through the nullable
			// ProdId.
			modelBuilder.Entity("WebApi.Models.ProductImage", delegate(EntityTypeBuilder b)
			{
				// The Id property is int?, but it is the primary key and an IDENTITY column. EF
				// keeps key columns NOT NULL, and the database supplies the value on insert.
				PropertyBuilder<int?> property = b.Property<int?>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int?> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int?>(property, "int");
				PropertyBuilder<int?> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				PropertyBuilder<DateTime?> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				PropertyBuilder<string> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name"), "nvarchar(max)");
				// ProdId is optional. Deleting a product does not cascade to its images in the
				// database.
				PropertyBuilder<int?> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("ProdId"), "int");
				PropertyBuilder<DateTime?> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				b.HasKey(new string[]
				{
					"Id"
				});
				b.HasIndex(new string[]
				{
					"ProdId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "ProductImages");
			});
			// ProductLike records a user's like of a product, with a name and a price copied onto
			// the row.
			modelBuilder.Entity("WebApi.Models.ProductLike", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				PropertyBuilder<DateTime?> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				PropertyBuilder<string> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name"), "nvarchar(max)");
				// Price here is an int column, so it holds only whole numbers.
				PropertyBuilder<int> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Price"), "int");
				PropertyBuilder<int?> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("ProdId"), "int");
				PropertyBuilder<DateTime?> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder12 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				// UserId is optional and typed like AspNetUsers.Id.
				PropertyBuilder<string> propertyBuilder13 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UserId"), "nvarchar(450)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// Indexes ProdId and UserId, the two foreign keys of this table.
				b.HasIndex(new string[]
				{
					"ProdId"
				});
				b.HasIndex(new string[]
				{
					"UserId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "ProductLikes");
			});
			// ProductVariant is one stock-keeping combination of a product, a color and a size,
			// with its own Stock count. Cart lines, order lines and receipt lines can point to it.
			modelBuilder.Entity("WebApi.Models.ProductVariant", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				// ColorId, ProdId and SizeId are all nullable. A variant can therefore lack any of
				// them, and each one is checked only against its own table.
				PropertyBuilder<int?> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("ColorId"), "int");
				PropertyBuilder<DateTime?> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				PropertyBuilder<int?> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("ProdId"), "int");
				PropertyBuilder<int?> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("SizeId"), "int");
				// Stock is a NOT NULL int with no check constraint. The database accepts negative
				// values and does not change Stock by itself when orders or receipts are written.
				PropertyBuilder<int> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Stock"), "int");
				PropertyBuilder<DateTime?> propertyBuilder12 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder13 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// One index per foreign key, on ColorId, ProdId and SizeId.
				b.HasIndex(new string[]
				{
					"ColorId"
				});
				b.HasIndex(new string[]
				{
					"ProdId"
				});
				b.HasIndex(new string[]
				{
					"SizeId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "ProductVariants");
			});
			// Receipt is tied to a required supplier and an optional user, with a name, a
			// description and a stored total. Its lines live in ReceiptDetails.
			modelBuilder.Entity("WebApi.Models.Receipt", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				PropertyBuilder<DateTime?> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<string> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Description"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				PropertyBuilder<string> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name"), "nvarchar(max)");
				// SupplierId is a NOT NULL int. With the required cascade relationship below,
				// deleting a supplier also deletes its receipts.
				PropertyBuilder<int> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("SupplierId"), "int");
				// Like Order.TotalPrice, this total is a plain stored value; nothing in the schema
				// ties it to the sum of the receipt's lines.
				PropertyBuilder<decimal> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalPrice"), "decimal(18,2)");
				PropertyBuilder<DateTime?> propertyBuilder12 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder13 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				PropertyBuilder<string> propertyBuilder14 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UserId"), "nvarchar(450)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// Indexes SupplierId and UserId, the two foreign keys of this table.
				b.HasIndex(new string[]
				{
					"SupplierId"
				});
				b.HasIndex(new string[]
				{
					"UserId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "Receipts");
			});
			// ReceiptDetail is one line of a receipt. It links to a product variant and carries a
			// count in Amonut and a line total.
			modelBuilder.Entity("WebApi.Models.ReceiptDetail", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				// The column name follows the property name Amonut character for character.
				// Renaming the property would show up as a column rename in the next migration.
				PropertyBuilder<int> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Amonut"), "int");
				PropertyBuilder<DateTime?> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				// ProdVariantId and ReceiptId are both nullable, so a line may be linked to
				// neither.
				PropertyBuilder<int?> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("ProdVariantId"), "int");
				PropertyBuilder<int?> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("ReceiptId"), "int");
				PropertyBuilder<decimal> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>("TotalPrice"), "decimal(18,2)");
				PropertyBuilder<DateTime?> propertyBuilder12 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder13 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// Indexes the two foreign keys, ProdVariantId and ReceiptId.
				b.HasIndex(new string[]
				{
					"ProdVariantId"
				});
				b.HasIndex(new string[]
				{
					"ReceiptId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "ReceiptDetails");
			});
			// Review holds a user's text and rating for a product. Both links are optional.
			modelBuilder.Entity("WebApi.Models.Review", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				PropertyBuilder<string> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Content"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				PropertyBuilder<int?> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("ProdId"), "int");
				// Rating is a NOT NULL int with no range constraint. Any int, including 0 or
				// negative values, is accepted.
				PropertyBuilder<int> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Rating"), "int");
				PropertyBuilder<DateTime?> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder12 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				PropertyBuilder<string> propertyBuilder13 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UserId"), "nvarchar(450)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// Indexes ProdId and UserId so that reviews can be loaded per product or per user.
				b.HasIndex(new string[]
				{
					"ProdId"
				});
				b.HasIndex(new string[]
				{
					"UserId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "Reviews");
			});
			// Size has the same shape as Color: a named lookup grouped under a category through
			// the nullable CategoryId, and referenced by ProductVariants.
			modelBuilder.Entity("WebApi.Models.Size", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				PropertyBuilder<int?> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("CategoryId"), "int");
				PropertyBuilder<DateTime?> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				PropertyBuilder<string> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				b.HasKey(new string[]
				{
					"Id"
				});
				// Indexes CategoryId for listing a category's sizes and for the key check when a
				// category row is deleted.
				b.HasIndex(new string[]
				{
					"CategoryId"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "Sizes");
			});
			// Supplier has address, phone and description text. It is the principal of Products
			// and Receipts, and both relationships cascade on delete.
			modelBuilder.Entity("WebApi.Models.Supplier", delegate(EntityTypeBuilder b)
			{
				PropertyBuilder<int> property = b.Property<int>("Id").ValueGeneratedOnAdd();
				PropertyBuilder<int> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<int>(property, "int");
				PropertyBuilder<int> propertyBuilder2 = propertyBuilder.HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
				PropertyBuilder<string> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Address"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("CreatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("CreatedBy"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("DeletedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder7 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("DeletedBy"), "nvarchar(max)");
				PropertyBuilder<string> propertyBuilder8 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Description"), "nvarchar(max)");
				PropertyBuilder<bool?> propertyBuilder9 = RelationalPropertyBuilderExtensions.HasColumnType<bool?>(b.Property<bool?>("IsDeleted"), "bit");
				PropertyBuilder<string> propertyBuilder10 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name"), "nvarchar(max)");
				// PhoneNumber is free text with no format or length limit.
				PropertyBuilder<string> propertyBuilder11 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("PhoneNumber"), "nvarchar(max)");
				PropertyBuilder<DateTime?> propertyBuilder12 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("UpdatedAt"), "datetime2");
				PropertyBuilder<string> propertyBuilder13 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("UpdatedBy"), "nvarchar(max)");
				b.HasKey(new string[]
				{
					"Id"
				});
				RelationalEntityTypeBuilderExtensions.ToTable(b, "Suppliers");
			});
			// Describes AppUser, the application's user type.
			modelBuilder.Entity("WebApi.Models.AppUser", delegate(EntityTypeBuilder b)
			{
				// AppUser derives from IdentityUser and has no ToTable of its own, so it maps into
				// AspNetUsers (table-per-hierarchy). Its properties become extra columns of that
				// table.
				b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUser");
				PropertyBuilder<string> propertyBuilder = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Address"), "nvarchar(max)");
				PropertyBuilder<string> propertyBuilder2 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("FirstName"), "nvarchar(max)");
				PropertyBuilder<string> propertyBuilder3 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("LastName"), "nvarchar(max)");
				// ResetPasswordExpiry is a non-nullable DateTime in the class. EF still makes
				// columns of derived types nullable in a table-per-hierarchy table, because rows
				// of the base type have no value for them.
				PropertyBuilder<DateTime> propertyBuilder4 = RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("ResetPasswordExpiry"), "datetime2");
				PropertyBuilder<string> propertyBuilder5 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ResetPasswordToken"), "nvarchar(max)");
				PropertyBuilder<string> propertyBuilder6 = RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Role"), "nvarchar(max)");
				// AppUser rows store "AppUser" in the Discriminator column declared on
				// IdentityUser. That is how EF tells them apart from plain IdentityUser rows when
				// it reads the shared table.
				b.HasDiscriminator().HasValue("AppUser");
			});
			// Second pass: relationships. Those between Identity types have no navigation names
			// (null and an empty WithMany), so only the foreign keys exist. Cascade plus
			// IsRequired means deleting a role also deletes its claims, both through ON DELETE
			// CASCADE in the database and for tracked claim entities.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<string>", delegate(EntityTypeBuilder b)
			{
				b.HasOne("Microsoft.AspNetCore.Identity.IdentityRole", null).WithMany().HasForeignKey(new string[]
				{
					"RoleId"
				}).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
			});
			// Deleting a user deletes that user's claims in the same way.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<string>", delegate(EntityTypeBuilder b)
			{
				b.HasOne("Microsoft.AspNetCore.Identity.IdentityUser", null).WithMany().HasForeignKey(new string[]
				{
					"UserId"
				}).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
			});
			// Deleting a user also deletes that user's external login rows.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<string>", delegate(EntityTypeBuilder b)
			{
				b.HasOne("Microsoft.AspNetCore.Identity.IdentityUser", null).WithMany().HasForeignKey(new string[]
				{
					"UserId"
				}).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
			});
			// Join rows are removed when either side is deleted: a role deletion clears its
			// memberships, and so does a user deletion.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserRole<string>", delegate(EntityTypeBuilder b)
			{
				b.HasOne("Microsoft.AspNetCore.Identity.IdentityRole", null).WithMany().HasForeignKey(new string[]
				{
					"RoleId"
				}).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
				b.HasOne("Microsoft.AspNetCore.Identity.IdentityUser", null).WithMany().HasForeignKey(new string[]
				{
					"UserId"
				}).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
			});
			// A user's tokens are deleted together with the user.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<string>", delegate(EntityTypeBuilder b)
			{
				b.HasOne("Microsoft.AspNetCore.Identity.IdentityUser", null).WithMany().HasForeignKey(new string[]
				{
					"UserId"
				}).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
			});
			// AuthHistory points to AppUser through UserId, with AppUser as its reference and
			// AuthHistories as the inverse collection. No OnDelete is set and the key is nullable,
			// so EF's default for an optional relationship applies. The database does not cascade,
			// so deleting a user who still has history rows fails unless those rows are loaded,
			// letting EF set their UserId to null first.
			modelBuilder.Entity("WebApi.Models.AuthHistory", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.AppUser", "AppUser").WithMany("AuthHistories").HasForeignKey(new string[]
				{
					"UserId"
				});
				// Declares AppUser as the reference navigation of the relationship above, so it
				// can be loaded with Include.
				b.Navigation("AppUser");
			});
			// Blog to AppUser is optional and pairs with AppUser.Blogs. It has no cascade, so the
			// same rule applies to deleting a user who still has blogs.
			modelBuilder.Entity("WebApi.Models.Blog", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.AppUser", "AppUser").WithMany("Blogs").HasForeignKey(new string[]
				{
					"UserId"
				});
				b.Navigation("AppUser");
			});
			// BlogImage to Blog is optional and pairs with Blog.BlogImages. A blog that still has
			// images in the database cannot be deleted there until those images are detached or
			// removed.
			modelBuilder.Entity("WebApi.Models.BlogImage", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.Blog", "Blog").WithMany("BlogImages").HasForeignKey(new string[]
				{
					"BlogId"
				});
				b.Navigation("Blog");
			});
			// A cart line has three optional links: to Product, to ProductVariant and to AppUser.
			// Each pairs with a Carts collection on the other side. None of them cascades.
			modelBuilder.Entity("WebApi.Models.Cart", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.Product", "Product").WithMany("Carts").HasForeignKey(new string[]
				{
					"ProdId"
				});
				b.HasOne("WebApi.Models.ProductVariant", "ProductVariant").WithMany("Carts").HasForeignKey(new string[]
				{
					"ProdVariantId"
				});
				b.HasOne("WebApi.Models.AppUser", "AppUser").WithMany("Carts").HasForeignKey(new string[]
				{
					"UserId"
				});
				b.Navigation("AppUser");
				b.Navigation("Product");
				b.Navigation("ProductVariant");
			});
			// Color to Category is optional and pairs with Category.Colors.
			modelBuilder.Entity("WebApi.Models.Color", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.Category", "Category").WithMany("Colors").HasForeignKey(new string[]
				{
					"CategoryId"
				});
				b.Navigation("Category");
			});
			// Order to AppUser is optional and pairs with AppUser.Orders.
			modelBuilder.Entity("WebApi.Models.Order", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.AppUser", "AppUser").WithMany("Orders").HasForeignKey(new string[]
				{
					"UserId"
				});
				b.Navigation("AppUser");
			});
			// An order line links optionally to its Order, Product and ProductVariant, each of
			// which has an OrderDetails collection. None cascades, so removing an order whose
			// lines are still in the database is rejected.
			modelBuilder.Entity("WebApi.Models.OrderDetail", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.Order", "Order").WithMany("OrderDetails").HasForeignKey(new string[]
				{
					"OrderId"
				});
				b.HasOne("WebApi.Models.Product", "Product").WithMany("OrderDetails").HasForeignKey(new string[]
				{
					"ProdId"
				});
				b.HasOne("WebApi.Models.ProductVariant", "ProductVariant").WithMany("OrderDetails").HasForeignKey(new string[]
				{
					"ProdVariantId"
				});
				b.Navigation("Order");
				b.Navigation("Product");
				b.Navigation("ProductVariant");
			});
			// These are the only required relationships in the domain model, together with Receipt
			// to Supplier. Each cascades, so deleting a brand, category or supplier deletes its
			// products. Relationships from Product to carts and order lines do not cascade, so
			// deleting a brand whose product sits in any cart line is rejected by the database.
			modelBuilder.Entity("WebApi.Models.Product", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.Brand", "Brand").WithMany("Products").HasForeignKey(new string[]
				{
					"BrandId"
				}).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
				b.HasOne("WebApi.Models.Category", "Category").WithMany("Products").HasForeignKey(new string[]
				{
					"CategoryId"
				}).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
				b.HasOne("WebApi.Models.Supplier", "Supplier").WithMany("Products").HasForeignKey(new string[]
				{
					"SupplierId"
				}).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
				b.Navigation("Brand");
				b.Navigation("Category");
				b.Navigation("Supplier");
			});
			// ProductImage to Product is optional and pairs with Product.ProductImages.
			modelBuilder.Entity("WebApi.Models.ProductImage", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.Product", "Product").WithMany("ProductImages").HasForeignKey(new string[]
				{
					"ProdId"
				});
				b.Navigation("Product");
			});
			// WithMany() names no inverse collection, so Product has no likes collection and this
			// link can be navigated only from the like. The user side pairs with
			// AppUser.ProductLikes.
			modelBuilder.Entity("WebApi.Models.ProductLike", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.Product", "Product").WithMany().HasForeignKey(new string[]
				{
					"ProdId"
				});
				b.HasOne("WebApi.Models.AppUser", "AppUser").WithMany("ProductLikes").HasForeignKey(new string[]
				{
					"UserId"
				});
				b.Navigation("AppUser");
				b.Navigation("Product");
			});
			// A variant has three optional links: to Color, Product and Size. Each pairs with a
			// ProductVariants collection on the principal.
			modelBuilder.Entity("WebApi.Models.ProductVariant", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.Color", "Color").WithMany("ProductVariants").HasForeignKey(new string[]
				{
					"ColorId"
				});
				b.HasOne("WebApi.Models.Product", "Product").WithMany("ProductVariants").HasForeignKey(new string[]
				{
					"ProdId"
				});
				b.HasOne("WebApi.Models.Size", "Size").WithMany("ProductVariants").HasForeignKey(new string[]
				{
					"SizeId"
				});
				b.Navigation("Color");
				b.Navigation("Product");
				b.Navigation("Size");
			});
			// Deleting a supplier cascades to its receipts, as it does to its products.
			// ReceiptDetails reference Receipt without a cascade, so a supplier whose receipts
			// still have lines cannot be deleted in the database.
			modelBuilder.Entity("WebApi.Models.Receipt", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.Supplier", "Supplier").WithMany("Receipts").HasForeignKey(new string[]
				{
					"SupplierId"
				}).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
				// Receipt to AppUser is optional and pairs with AppUser.Receipts.
				b.HasOne("WebApi.Models.AppUser", "AppUser").WithMany("Receipts").HasForeignKey(new string[]
				{
					"UserId"
				});
				b.Navigation("AppUser");
				b.Navigation("Supplier");
			});
			// ReceiptDetail has optional links to ProductVariant and Receipt, each with a
			// ReceiptDetails collection on the principal.
			modelBuilder.Entity("WebApi.Models.ReceiptDetail", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.ProductVariant", "ProductVariant").WithMany("ReceiptDetails").HasForeignKey(new string[]
				{
					"ProdVariantId"
				});
				b.HasOne("WebApi.Models.Receipt", "Receipt").WithMany("ReceiptDetails").HasForeignKey(new string[]
				{
					"ReceiptId"
				});
				b.Navigation("ProductVariant");
				b.Navigation("Receipt");
			});
			// Both relationships use WithMany() with no name, so neither Product nor AppUser has a
			// reviews collection. Reviews are reached only through queries on the Reviews table.
			modelBuilder.Entity("WebApi.Models.Review", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.Product", "Product").WithMany().HasForeignKey(new string[]
				{
					"ProdId"
				});
				b.HasOne("WebApi.Models.AppUser", "AppUser").WithMany().HasForeignKey(new string[]
				{
					"UserId"
				});
				b.Navigation("AppUser");
				b.Navigation("Product");
			});
			// Size to Category is optional and pairs with Category.Sizes.
			modelBuilder.Entity("WebApi.Models.Size", delegate(EntityTypeBuilder b)
			{
				b.HasOne("WebApi.Models.Category", "Category").WithMany("Sizes").HasForeignKey(new string[]
				{
					"CategoryId"
				});
				b.Navigation("Category");
			});
			// Third pass: the collection navigations on the principal side. Each name must match a
			// WithMany name used above; for example, BlogImages here pairs with the BlogImage
			// relationship.
			modelBuilder.Entity("WebApi.Models.Blog", delegate(EntityTypeBuilder b)
			{
				b.Navigation("BlogImages");
			});
			// Brand.Products is the inverse of the required, cascading Product to Brand link.
			modelBuilder.Entity("WebApi.Models.Brand", delegate(EntityTypeBuilder b)
			{
				b.Navigation("Products");
			});
			// Category has three collections, matching the WithMany names used by Color, Product
			// and Size.
			modelBuilder.Entity("WebApi.Models.Category", delegate(EntityTypeBuilder b)
			{
				b.Navigation("Colors");
				b.Navigation("Products");
				b.Navigation("Sizes");
			});
			// Color.ProductVariants is the inverse of ProductVariant to Color.
			modelBuilder.Entity("WebApi.Models.Color", delegate(EntityTypeBuilder b)
			{
				b.Navigation("ProductVariants");
			});
			// Order.OrderDetails is the inverse of OrderDetail to Order.
			modelBuilder.Entity("WebApi.Models.Order", delegate(EntityTypeBuilder b)
			{
				b.Navigation("OrderDetails");
			});
			// Product has four collections. Likes and reviews are absent because those
			// relationships declared no inverse.
			modelBuilder.Entity("WebApi.Models.Product", delegate(EntityTypeBuilder b)
			{
				b.Navigation("Carts");
				b.Navigation("OrderDetails");
				b.Navigation("ProductImages");
				b.Navigation("ProductVariants");
			});
			// ProductVariant is the principal of cart lines, order lines and receipt lines.
			modelBuilder.Entity("WebApi.Models.ProductVariant", delegate(EntityTypeBuilder b)
			{
				b.Navigation("Carts");
				b.Navigation("OrderDetails");
				b.Navigation("ReceiptDetails");
			});
			// Receipt.ReceiptDetails is the inverse of ReceiptDetail to Receipt.
			modelBuilder.Entity("WebApi.Models.Receipt", delegate(EntityTypeBuilder b)
			{
				b.Navigation("ReceiptDetails");
			});
			// Size.ProductVariants is the inverse of ProductVariant to Size.
			modelBuilder.Entity("WebApi.Models.Size", delegate(EntityTypeBuilder b)
			{
				b.Navigation("ProductVariants");
			});
			// Supplier has two collections. Both sides' relationships are required and cascade on
			// delete.
			modelBuilder.Entity("WebApi.Models.Supplier", delegate(EntityTypeBuilder b)
			{
				b.Navigation("Products");
				b.Navigation("Receipts");
			});
			// AppUser has six collections, one for each relationship to it that named an inverse.
			// Reviews are not among them because the Review relationship used an unnamed
			// WithMany().
			modelBuilder.Entity("WebApi.Models.AppUser", delegate(EntityTypeBuilder b)
			{
				b.Navigation("AuthHistories");
				b.Navigation("Blogs");
				b.Navigation("Carts");
				b.Navigation("Orders");
				b.Navigation("ProductLikes");
				b.Navigation("Receipts");
			});
		}
	}
}
