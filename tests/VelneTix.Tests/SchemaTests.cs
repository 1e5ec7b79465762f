using Microsoft.EntityFrameworkCore;
using Xunit;

namespace VelneTix.Tests;

[Collection("Database")]
public class SchemaTests
{
    private readonly DatabaseFixture fixture;

    public SchemaTests(DatabaseFixture fixture) => this.fixture = fixture;

    [Fact]
    public void SchemaIsCreated()
    {
        using var db = fixture.NewContext();
        Assert.Equal(0, db.Company.Count());
    }
}
