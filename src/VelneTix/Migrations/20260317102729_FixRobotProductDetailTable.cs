/*
 * Repoints each RobotProductDetailMovements row from RobotProduct to RobotProductDetail: Up drops
 * the old foreign key, renames the column and its index, then adds a cascading key to
 * RobotProductDetail.ID. Down undoes these steps in mirror order. Renaming keeps the stored values
 * as they are, so the new key can only be added if existing rows already hold IDs that the new
 * principal table contains.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260317102729_FixRobotProductDetailTable")]
    public partial class FixRobotProductDetailTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropped first so the column is no longer tied to RobotProduct before it is renamed
            // and pointed at another table.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotProductDetailMovements_RobotProduct_RobotProductId",
                schema: "FenvatoRobotProduct",
                table: "RobotProductDetailMovements");

            migrationBuilder.RenameColumn(
                name: "RobotProductId",
                schema: "FenvatoRobotProduct",
                table: "RobotProductDetailMovements",
                newName: "RobotProductDetailId");

            // Renamed rather than recreated, so the index keeps its data and only its name follows
            // the column.
            migrationBuilder.RenameIndex(
                name: "IX_RobotProductDetailMovements_RobotProductId",
                schema: "FenvatoRobotProduct",
                table: "RobotProductDetailMovements",
                newName: "IX_RobotProductDetailMovements_RobotProductDetailId");

            // Cascade means deleting a RobotProductDetail row also deletes its movements.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotProductDetailMovements_RobotProductDetail_RobotProduct~",
                schema: "FenvatoRobotProduct",
                table: "RobotProductDetailMovements",
                column: "RobotProductDetailId",
                principalSchema: "FenvatoRobotProduct",
                principalTable: "RobotProductDetail",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The RobotProductDetail key must go before the column is renamed back, because the
            // rename and the restored key assume no link to RobotProductDetail.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotProductDetailMovements_RobotProductDetail_RobotProduct~",
                schema: "FenvatoRobotProduct",
                table: "RobotProductDetailMovements");

            migrationBuilder.RenameColumn(
                name: "RobotProductDetailId",
                schema: "FenvatoRobotProduct",
                table: "RobotProductDetailMovements",
                newName: "RobotProductId");

            migrationBuilder.RenameIndex(
                name: "IX_RobotProductDetailMovements_RobotProductDetailId",
                schema: "FenvatoRobotProduct",
                table: "RobotProductDetailMovements",
                newName: "IX_RobotProductDetailMovements_RobotProductId");

            // Restoring this key requires every RobotProductId value to exist in RobotProduct.ID.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotProductDetailMovements_RobotProduct_RobotProductId",
                schema: "FenvatoRobotProduct",
                table: "RobotProductDetailMovements",
                column: "RobotProductId",
                principalSchema: "FenvatoRobotProduct",
                principalTable: "RobotProduct",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
