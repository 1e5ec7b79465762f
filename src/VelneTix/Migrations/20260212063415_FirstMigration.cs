using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Newtonsoft.Json;

#nullable disable

namespace VelneTix.Migrations
{
    using Microsoft.EntityFrameworkCore.Migrations;
    using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
    using VelneTix; // for FenvatoDBContext

    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260212063415_FirstMigration")]
    public partial class FirstMigration : Migration
    {
    }
}
