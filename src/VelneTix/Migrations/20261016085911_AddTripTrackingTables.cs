/*
 * Rolls this migration back by dropping six tables from the FenvatoTripTracking schema, one
 * DropTable call each, run in the order written; the schema itself is not dropped.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class AddTripTrackingTables : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "TripTrackingActivity",
                schema: "FenvatoTripTracking");

            migrationBuilder.DropTable(
                name: "TripTrackingExpenseFile",
                schema: "FenvatoTripTracking");

            migrationBuilder.DropTable(
                name: "TripTrackingLocation",
                schema: "FenvatoTripTracking");

            migrationBuilder.DropTable(
                name: "TripTrackingPersonel",
                schema: "FenvatoTripTracking");

            // TripTrackingExpense is dropped only after TripTrackingExpenseFile.
            migrationBuilder.DropTable(
                name: "TripTrackingExpense",
                schema: "FenvatoTripTracking");

            // TripTracking is dropped last, after the other five tables.
            migrationBuilder.DropTable(
                name: "TripTracking",
                schema: "FenvatoTripTracking");
        }
    }
}
