/*
 * Adds four optional location text columns to the Company table in the Fenvato schema when
 * applied, and drops the same four on rollback, so Up and Down must stay mirror images.
 */
#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261124122610_UpdateCompanyTable_2")]
    public partial class UpdateCompanyTable_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing Company rows simply get NULL here and no default value is
            // needed; the type is a PostgreSQL name whose length matches maxLength 100.
            migrationBuilder.AddColumn<string>(
                name: "City",
                table: "Company",
                type: "character varying(100)",
                maxLength: 100,
                schema: "Fenvato",
                nullable: true);

            // Same shape as City, and all four added columns share type, length and nullability.
            migrationBuilder.AddColumn<string>(
                name: "Continent",
                table: "Company",
                type: "character varying(100)",
                maxLength: 100,
                schema: "Fenvato",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Country",
                table: "Company",
                type: "character varying(100)",
                maxLength: 100,
                schema: "Fenvato",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "District",
                table: "Company",
                type: "character varying(100)",
                maxLength: 100,
                schema: "Fenvato",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes these columns with their contents, so any stored location
            // values are lost.
            migrationBuilder.DropColumn(
                name: "City",
                table: "Company",
                schema: "Fenvato");

            migrationBuilder.DropColumn(
                name: "Continent",
                table: "Company",
                schema: "Fenvato");

            migrationBuilder.DropColumn(
                name: "Country",
                table: "Company",
                schema: "Fenvato");

            // Down drops exactly the four columns Up added, and a column added in Up with no
            // matching drop here would survive a rollback.
            migrationBuilder.DropColumn(
                name: "District",
                table: "Company",
                schema: "Fenvato");
        }
    }
}
