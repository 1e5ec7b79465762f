/*
 * Entity Framework Core migration that adds a non-nullable boolean VisibleToReseller column to
 * FenvatoReseller.ResellerCargoStatusHistory and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261102063059_UpdateResellerCargoStatusHistory")]
    public partial class UpdateResellerCargoStatusHistory : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills every existing row, so adding a NOT NULL column succeeds on
            // a populated table.
            migrationBuilder.AddColumn<bool>(
                name: "VisibleToReseller",
                table: "ResellerCargoStatusHistory",
                schema: "FenvatoReseller",
                type: "boolean",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses every visibility flag stored since Up ran.
            migrationBuilder.DropColumn(
                name: "VisibleToReseller",
                table: "ResellerCargoStatusHistory",
                schema: "FenvatoReseller");
        }
    }
}
