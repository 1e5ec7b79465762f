/*
 * EF Core migration that adds a nullable text column UrlPathPrefix to the CompanyUnits table in Up
 * and removes it in Down.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260629061205_AddEmbededDebMakerTables")]
    public partial class AddEmbededDebMakerTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing CompanyUnits rows take null here and need no default value.
            migrationBuilder.AddColumn<string>(
                name: "UrlPathPrefix",
                table: "CompanyUnits",
                type: "text",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any stored prefixes, so reapplying Up leaves every row
            // null.
            migrationBuilder.DropColumn(
                name: "UrlPathPrefix",
                table: "CompanyUnits");
        }
    }
}
