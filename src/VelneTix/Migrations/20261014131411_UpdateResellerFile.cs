/*
 * An Entity Framework Core migration for the PostgreSQL schema "FenvatoReseller": Up adds an
 * optional text column ReviewNote to the ResellerFile table, and Down removes it again.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261014131411_UpdateResellerFile")]
    public partial class UpdateResellerFile : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rows take null and need no default value.
            migrationBuilder.AddColumn<string>(
                name: "ReviewNote",
                schema: "FenvatoReseller",
                table: "ResellerFile",
                type: "text",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes the column together with any review notes stored in it.
            migrationBuilder.DropColumn(
                name: "ReviewNote",
                schema: "FenvatoReseller",
                table: "ResellerFile");
        }
    }
}
