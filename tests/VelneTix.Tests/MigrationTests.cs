/*
 * Checks that the context built by FenvatoDbContextFactory, given no arguments, reports 93
 * migrations in ordinal ID order, with fixed first and last IDs.
 */
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace VelneTix.Tests;

public class MigrationTests
{
    [Fact]
    public void FactoryContextListsTheMigrationsInIdOrder()
    {
        using var db = new FenvatoDbContextFactory().CreateDbContext(Array.Empty<string>());
        var ids = db.Database.GetMigrations().ToList();

        Assert.Equal(93, ids.Count);
        Assert.Equal(ids.OrderBy(id => id, StringComparer.Ordinal), ids);
        Assert.Equal("20260205073039_UpdateFenvatoArApplication", ids.First());
        Assert.Equal("20261124122610_UpdateCompanyTable_2", ids.Last());
    }
}
