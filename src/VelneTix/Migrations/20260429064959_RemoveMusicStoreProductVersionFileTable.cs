using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260429064959_RemoveMusicStoreProductVersionFileTable")]
    /// <inheritdoc />
    public partial class RemoveMusicStoreProductVersionFileTable : Migration
    {
    }
}
