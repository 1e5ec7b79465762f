/*
 * Repoints the stock rows' foreign key from RobotProduct to RobotProductDetail in the
 * FenvatoRobotProduct schema while keeping the column's data. Up drops the old constraint, renames
 * the column and its index, then adds the new constraint. Down runs the same steps in the same
 * order with the names swapped, which restores the link to RobotProduct.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260408075533_UpdateRobotOfferDetailStock")]
    public partial class UpdateRobotOfferDetailStock : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old constraint ties the column to RobotProduct, so it is removed before the
            // column takes on its new target.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotOfferDetailStock_RobotProduct_RobotProductId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock");

            // A rename keeps every stored value, so from here on the existing IDs are read as
            // RobotProductDetail IDs.
            migrationBuilder.RenameColumn(
                name: "RobotProductId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock",
                newName: "RobotProductDetailId");

            // Only the name changes; the index still covers the same column.
            migrationBuilder.RenameIndex(
                name: "IX_RobotOfferDetailStock_RobotProductId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock",
                newName: "IX_RobotOfferDetailStock_RobotProductDetailId");

            // Every existing value must match an ID in RobotProductDetail or this step fails.
            // Deleting a detail row deletes its stock rows.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotOfferDetailStock_RobotProductDetail_RobotProductDetail~",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock",
                column: "RobotProductDetailId",
                principalSchema: "FenvatoRobotProduct",
                principalTable: "RobotProductDetail",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The name must match the one given in Up exactly, trailing tilde included, or the
            // drop will not find the constraint.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotOfferDetailStock_RobotProductDetail_RobotProductDetail~",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock");

            migrationBuilder.RenameColumn(
                name: "RobotProductDetailId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock",
                newName: "RobotProductId");

            migrationBuilder.RenameIndex(
                name: "IX_RobotOfferDetailStock_RobotProductDetailId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock",
                newName: "IX_RobotOfferDetailStock_RobotProductId");

            // For this constraint to be created, the stored values must match RobotProduct IDs
            // again.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotOfferDetailStock_RobotProduct_RobotProductId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock",
                column: "RobotProductId",
                principalSchema: "FenvatoRobotProduct",
                principalTable: "RobotProduct",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
