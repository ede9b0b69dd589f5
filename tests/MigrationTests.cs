/*
 * Checks that the migrations stay in step with DBcontext: a single initial migration, a snapshot
 * that agrees with both the live model and that migration's target, create SQL that matches the
 * snapshot, and a rollback that drops tables in foreign-key order. The context comes from
 * DBcontextFactory as the ef tools build it. A design-time provider built around that context
 * supplies the scaffolder, the differ, the snapshot processor and the migrations assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Design;
using Microsoft.EntityFrameworkCore.Migrations.Internal;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.SqlServer.Design.Internal;
using Microsoft.Extensions.DependencyInjection;
using WebApi.EF;
using Xunit;

namespace WebApi.Tests
{
    public class MigrationTests : IDisposable
    {
        // Created through the start, as `dotnet ef` creates it.
        private readonly DBcontext context = new DBcontextFactory().CreateDbContext(Array.Empty<string>());
        private readonly IServiceProvider design;

        public MigrationTests()
        {
            // The field initializer has already run, so context is ready here, and registering its
            // services makes the scaffolder and differ work on this context's model and
            // migrations.
            var services = new ServiceCollection().AddEntityFrameworkDesignTimeServices().AddDbContextDesignTimeServices(context);
            new SqlServerDesignTimeServices().ConfigureDesignTimeServices(services);
            design = services.BuildServiceProvider();
        }

        public void Dispose() => context.Dispose();

        private IModel Processed(IModel model) => design.GetRequiredService<ISnapshotModelProcessor>().Process(model);

        private IModel SnapshotModel() => Processed(design.GetRequiredService<IMigrationsAssembly>().ModelSnapshot.Model);

        private Migration Initial()
        {
            var assembly = context.GetService<IMigrationsAssembly>();
            // Single throws unless exactly one migration exists, so these helpers assume the
            // project holds only its initial migration.
            return assembly.CreateMigration(assembly.Migrations.Values.Single(), context.Database.ProviderName);
        }

        /// <summary>
        /// Only the command texts are kept, so transaction flags on each command play no part in
        /// the comparisons.
        /// </summary>
        private IEnumerable<string> Sql(IReadOnlyList<MigrationOperation> operations, IModel model) =>
            context.GetService<IMigrationsSqlGenerator>().Generate(operations, model).Select(c => c.CommandText);

        // One statement, its lines trimmed of trailing commas and sorted, so that column order is aside.
        private static string Normalized(string statement) => string.Join("\n",
            statement.Split('\n').Select(l => l.Trim().TrimEnd(',')).Where(l => l.Length > 0).OrderBy(l => l, StringComparer.Ordinal));

        /// <summary>
        /// An empty Next migration means the differ found no change between the live model and the
        /// snapshot; ScaffoldMigration only returns code and writes no file.
        /// </summary>
        [Fact]
        public void Adding_the_next_migration_scaffolds_nothing_while_the_model_agrees_with_the_snapshot()
        {
            var next = design.GetRequiredService<IMigrationsScaffolder>().ScaffoldMigration("Next", "WebApi");
            Assert.DoesNotContain("migrationBuilder.", next.MigrationCode);

            // Navigations leave no trace in the schema, so they are compared on their own.
            static IEnumerable<string> Navigations(IModel model) => model.GetEntityTypes()
                .SelectMany(e => e.GetDeclaredNavigations()).Select(n => $"{n.DeclaringEntityType.Name}.{n.Name} -> {n.TargetEntityType.Name}")
                .OrderBy(n => n, StringComparer.Ordinal);
            var snapshot = SnapshotModel();
            Assert.Equal(Navigations(snapshot), Navigations(context.GetService<IDesignTimeModel>().Model));

            // `migrations remove` rewrites the snapshot from initial's target model, so the two must agree.
            var target = Processed(Initial().TargetModel);
            // With target?., a migration without a target model reaches the differ as null, which
            // then reports every snapshot table as a difference.
            Assert.False(design.GetRequiredService<IMigrationsModelDiffer>().HasDifferences(target?.GetRelationalModel(), snapshot.GetRelationalModel()));
        }

        [Fact]
        public void Creating_the_database_builds_exactly_the_schema_of_the_snapshot()
        {
            Assert.EndsWith("_initial", Assert.Single(context.Database.GetMigrations()));

            var snapshot = SnapshotModel();
            var fromSnapshot = Sql(design.GetRequiredService<IMigrationsModelDiffer>().GetDifferences(null, snapshot.GetRelationalModel()), snapshot);
            // For CREATE TABLE [X] ( followed by [Id] int, then [Name] nvarchar(max), then );
            // Normalized keeps the lines ");", "CREATE TABLE [X] (", "[Id] int", "[Name]
            // nvarchar(max)" in ordinal order, so listing the columns the other way round gives
            // the same text.
            Assert.Equal(fromSnapshot.Select(Normalized).OrderBy(s => s, StringComparer.Ordinal),
                Sql(Initial().UpOperations, null).Select(Normalized).OrderBy(s => s, StringComparer.Ordinal));
        }

        [Fact]
        public void Rolling_back_drops_each_table_after_the_tables_that_refer_to_it_and_forgets_the_migration()
        {
            var script = context.GetService<IMigrator>().GenerateScript("initial", Migration.InitialDatabase);
            var dropped = Regex.Matches(script, @"DROP TABLE \[(\w+)\]").Select(m => m.Groups[1].Value).ToList();

            var created = Initial().UpOperations.OfType<CreateTableOperation>().ToList();
            // The set check comes first, so every name looked up below is in dropped and IndexOf
            // never returns -1.
            Assert.Equal(created.Select(t => t.Name).OrderBy(n => n), dropped.OrderBy(n => n));
            foreach (var table in created)
            {
                // Self-references are skipped, since a table cannot be dropped before itself; for
                // example, Carts points to Products through ProdId, so DROP TABLE [Carts] must
                // appear before DROP TABLE [Products].
                foreach (var foreignKey in table.ForeignKeys.Where(k => k.PrincipalTable != table.Name))
                {
                    Assert.True(dropped.IndexOf(table.Name) < dropped.IndexOf(foreignKey.PrincipalTable),
                        $"{table.Name} refers to {foreignKey.PrincipalTable} and must be dropped first");
                }
            }
            Assert.Matches(@"DELETE FROM \[__EFMigrationsHistory\]\s+WHERE \[MigrationId\] = N'\d+_initial';", script);
        }

        [Fact]
        public void The_start_connects_to_the_server_that_the_setting_names()
        {
            // The connection string comes from appsettings.json in the current directory, so this
            // test depends on where it runs from.
            Assert.Contains("Server=localhost", context.Database.GetConnectionString());
        }
    }
}
