/*
 * EF Core migration that adds two optional text columns, Neighborhood and VisitNote, to
 * DrpVisitPoint in the DorleVel schema, and drops them again when rolled back.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260420114648_UpdateDrpVisitPoint")]
    public partial class UpdateDrpVisitPoint : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so rows that already exist simply get NULL and no default
            // value is needed.
            migrationBuilder.AddColumn<string>(
                name: "Neighborhood",
                schema: "DorleVel",
                table: "DrpVisitPoint",
                type: "text",
                nullable: true);

            // Same shape as Neighborhood: PostgreSQL text with no length limit.
            migrationBuilder.AddColumn<string>(
                name: "VisitNote",
                schema: "DorleVel",
                table: "DrpVisitPoint",
                type: "text",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the column, and any values stored in it are lost.
            migrationBuilder.DropColumn(
                name: "Neighborhood",
                schema: "DorleVel",
                table: "DrpVisitPoint");

            // Down removes exactly the two columns that Up added, leaving the rest of the table as
            // it was.
            migrationBuilder.DropColumn(
                name: "VisitNote",
                schema: "DorleVel",
                table: "DrpVisitPoint");
        }
    }
}
