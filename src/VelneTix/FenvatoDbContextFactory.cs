/*
 * Lets Entity Framework Core design-time tools such as migrations create the context, configured
 * for PostgreSQL through Npgsql.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace VelneTix;

public class FenvatoDbContextFactory : IDesignTimeDbContextFactory<FenvatoDBContext>
{
    public FenvatoDBContext CreateDbContext(string[] args)
    {
        DbContextOptionsBuilder<FenvatoDBContext> builder = new DbContextOptionsBuilder<FenvatoDBContext>();
        // The built-in string is used only when FENVATO_DB_CONNECTION is unset.
        string connectionString = Environment.GetEnvironmentVariable("FENVATO_DB_CONNECTION") ?? "Host=192.168.9.77;Database=FenvatoDB;Username=fenvato;Password=<DB_PASSWORD>";
        builder.UseNpgsql(connectionString);
        return new FenvatoDBContext(builder.Options);
    }
}
