/*
 * Reverses this migration by dropping eleven tables from the FenvatoRobotProduct schema, one
 * DropTable call each, in the fixed order written below. Running Down deletes these tables
 * together with every row they hold. Nothing here copies the data first, so it cannot come back by
 * running the migration forward again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class AddFenvatoRobotProduct : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each call names the FenvatoRobotProduct schema explicitly. Without it, the drop
            // would target a table of that name in the default schema.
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

            migrationBuilder.DropTable(
                name: "RobotOfferDetail",
                schema: "FenvatoRobotProduct");

            migrationBuilder.DropTable(
                name: "RobotProductOffer",
                schema: "FenvatoRobotProduct");

            migrationBuilder.DropTable(
                name: "RobotOffer",
                schema: "FenvatoRobotProduct");

            // RobotProduct is the last table dropped. Down removes tables only and leaves the
            // FenvatoRobotProduct schema itself in place.
            migrationBuilder.DropTable(
                name: "RobotProduct",
                schema: "FenvatoRobotProduct");
        }
    }
}
