/*
 * An Entity Framework Core migration that renames four columns of the Reseller table in the
 * FenvatoReseller schema: Up swaps the Dealer-based names for Reseller-based ones, and Down
 * restores them.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260804141814_UpdateResellerTable")]
    public partial class UpdateResellerTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each call gives the current column name, its table and its schema; EF Core emits a
            // rename rather than a drop and add, so the stored values stay in place.
            migrationBuilder.RenameColumn(
                name: "TellavanDealer",
                table: "Reseller",
                newName: "TellavanReseller",
                schema: "FenvatoReseller");

            // The only rename here that replaces the whole name, Dealerships to ResellerTypes,
            // rather than just its Dealer suffix.
            migrationBuilder.RenameColumn(
                name: "Dealerships",
                table: "Reseller",
                newName: "ResellerTypes",
                schema: "FenvatoReseller");

            migrationBuilder.RenameColumn(
                name: "SelnetecDealer",
                table: "Reseller",
                newName: "SelnetecReseller",
                schema: "FenvatoReseller");

            migrationBuilder.RenameColumn(
                name: "PrinoraDealer",
                table: "Reseller",
                newName: "PrinoraReseller",
                schema: "FenvatoReseller");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes each Up rename one for one, mapping new names back to old ones, so
            // rolling back this migration restores the earlier column names.
            migrationBuilder.RenameColumn(
                name: "TellavanReseller",
                table: "Reseller",
                newName: "TellavanDealer",
                schema: "FenvatoReseller");

            // Reverses the ResellerTypes rename back to Dealerships.
            migrationBuilder.RenameColumn(
                name: "ResellerTypes",
                table: "Reseller",
                newName: "Dealerships",
                schema: "FenvatoReseller");

            migrationBuilder.RenameColumn(
                name: "SelnetecReseller",
                table: "Reseller",
                newName: "SelnetecDealer",
                schema: "FenvatoReseller");

            migrationBuilder.RenameColumn(
                name: "PrinoraReseller",
                table: "Reseller",
                newName: "PrinoraDealer",
                schema: "FenvatoReseller");
        }
    }
}
