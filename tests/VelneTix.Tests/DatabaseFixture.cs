using Microsoft.EntityFrameworkCore;
using Xunit;

namespace VelneTix.Tests;

// One fresh database for the test run, created from the model through the design-time factory, with the SQL functions.
public class DatabaseFixture
{
    public DatabaseFixture()
    {
        if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("FENVATO_DB_CONNECTION")))
            throw new InvalidOperationException("Set FENVATO_DB_CONNECTION to a local PostgreSQL (see README).");
        using var db = NewContext();
        db.Database.EnsureDeleted();
        db.Database.EnsureCreated();
        using var functions = typeof(FenvatoDBContext).Assembly.GetManifestResourceStream("VelneTix.SqlFunctions.sql");
        db.Database.ExecuteSqlRaw(new StreamReader(functions).ReadToEnd());
    }

    public FenvatoDBContext NewContext() => new FenvatoDbContextFactory().CreateDbContext(Array.Empty<string>());
}

[CollectionDefinition("Database")]
public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
{
}
