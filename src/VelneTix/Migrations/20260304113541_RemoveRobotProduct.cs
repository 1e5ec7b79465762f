/*
 * Entity Framework Core migration that, when applied, removes eleven tables from the
 * FenvatoRobotProduct schema by dropping them one after another in Up. The attributes bind it to
 * FenvatoDBContext and supply the identifier recorded in the migrations history.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260304113541_RemoveRobotProduct")]
    public partial class RemoveRobotProduct : Migration
    {
        /// <summary>
        /// Runs when the migration is applied; each DropTable deletes the table together with all
        /// its rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Without the schema argument the drop would target the default schema instead of
            // FenvatoRobotProduct.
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

            // Where a foreign key links two of these tables, the referencing table must be dropped
            // first, so reordering these calls can make the migration fail.
            migrationBuilder.DropTable(
                name: "RobotProduct",
                schema: "FenvatoRobotProduct");
        }
    }
}
