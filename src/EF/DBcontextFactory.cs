using System.IO;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.Extensions.Configuration;

namespace WebApi.EF
{
    /// <summary>
    /// The start that `dotnet ef` calls to create DBcontext on SQL Server, with the connection
    /// string "DBcontext" from appsettings.json.
    /// </summary>
    public class DBcontextFactory : IDesignTimeDbContextFactory<DBcontext>
    {
        public DBcontext CreateDbContext(string[] args)
        {
            var configuration = new ConfigurationBuilder()
                .SetBasePath(Directory.GetCurrentDirectory())
                .AddJsonFile("appsettings.json")
                .Build();
            var options = new DbContextOptionsBuilder<DBcontext>()
                .UseSqlServer(configuration.GetConnectionString("DBcontext"))
                .Options;
            return new DBcontext(options);
        }
    }
}
