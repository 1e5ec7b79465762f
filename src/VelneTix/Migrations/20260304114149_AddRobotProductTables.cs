/*
 * Reverses a database migration by dropping eleven tables from the FenvatoRobotProduct schema
 * through Entity Framework Core's MigrationBuilder. The schema itself is not dropped by Down, so
 * it stays after a rollback.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Robot.API.VelneTix.Helpers;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260304114149_AddRobotProductTables")]
    public partial class AddRobotProductTables : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DropTable removes the table with all its rows, so rolling back deletes stored
            // data that cannot be recovered.
            migrationBuilder.DropTable(
                name: "RobotOfferDescription",
                schema: "FenvatoRobotProduct");

            migrationBuilder.DropTable(
                name: "RobotOfferDetailStock",
                schema: "FenvatoRobotProduct");

            migrationBuilder.DropTable(
                name: "RobotOfferFile",
                schema: "FenvatoRobotProduct");

            migrationBuilder.DropTable(
                name: "RobotProductDetail",
                schema: "FenvatoRobotProduct");

            migrationBuilder.DropTable(
                name: "RobotProductDetailMovements",
                schema: "FenvatoRobotProduct");

            migrationBuilder.DropTable(
                name: "RobotProductOfferAcknowledgment",
                schema: "FenvatoRobotProduct");

            migrationBuilder.DropTable(
                name: "RobotProductOfferDetail",
                schema: "FenvatoRobotProduct");

            // The tables are dropped in the listed order. If a later-dropped table is still
            // referenced by a foreign key from a table not yet dropped, the database rejects the
            // drop, so reordering these calls can break the rollback.
            migrationBuilder.DropTable(
                name: "RobotOfferDetail",
                schema: "FenvatoRobotProduct");

            migrationBuilder.DropTable(
                name: "RobotProductOffer",
                schema: "FenvatoRobotProduct");

            migrationBuilder.DropTable(
                name: "RobotOffer",
                schema: "FenvatoRobotProduct");

            // RobotProduct is dropped last.
            migrationBuilder.DropTable(
                name: "RobotProduct",
                schema: "FenvatoRobotProduct");
        }
    }
}
