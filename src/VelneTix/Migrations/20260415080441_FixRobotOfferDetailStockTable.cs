/*
 * Schema migration for the RobotOfferDetailStock table: Up makes the product-detail link optional
 * and adds an optional RobotId column, with its own index and foreign key to the Robot table in
 * the Fenvato schema. Down undoes each step in reverse order. Both methods drop a foreign key
 * before changing the columns it covers and add foreign keys only after those columns exist.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260415080441_FixRobotOfferDetailStockTable")]
    public partial class FixRobotOfferDetailStockTable : Migration
    {
        /// <summary>
        /// Changes run in the order written: drop the old constraint, reshape the columns, index
        /// the new one, then add both constraints.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The constraint name must match the existing constraint exactly, including the
            // trailing tilde. It is dropped here so it can be re-added below with a different
            // delete rule.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotOfferDetailStock_RobotProductDetail_RobotProductDetail~",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock");

            // Turns a required RobotProductDetailId into an optional one, so a stock row can exist
            // with no product detail.
            migrationBuilder.AlterColumn<int>(
                name: "RobotProductDetailId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock",
                type: "integer",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "integer");

            // The column is nullable, so existing rows need no value and are left with null.
            migrationBuilder.AddColumn<int>(
                name: "RobotId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock",
                type: "integer",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_RobotOfferDetailStock_RobotId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock",
                column: "RobotId");

            // No onDelete argument is given, so this drops the cascade delete that Down restores.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotOfferDetailStock_RobotProductDetail_RobotProductDetail~",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock",
                column: "RobotProductDetailId",
                principalSchema: "FenvatoRobotProduct",
                principalTable: "RobotProductDetail",
                principalColumn: "ID");

            // This is a cross-schema reference: the stock table lives in FenvatoRobotProduct and
            // Robot lives in Fenvato.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotOfferDetailStock_Robot_RobotId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock",
                column: "RobotId",
                principalSchema: "Fenvato",
                principalTable: "Robot",
                principalColumn: "ID");
        }

        /// <summary>
        /// Steps mirror Up in reverse: constraints first, then the index, then the column.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Both constraints are dropped before RobotId and its index are removed.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotOfferDetailStock_RobotProductDetail_RobotProductDetail~",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock");

            migrationBuilder.DropForeignKey(
                name: "FK_RobotOfferDetailStock_Robot_RobotId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock");

            migrationBuilder.DropIndex(
                name: "IX_RobotOfferDetailStock_RobotId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock");

            migrationBuilder.DropColumn(
                name: "RobotId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock");

            // The column becomes required again, with 0 as its default value.
            migrationBuilder.AlterColumn<int>(
                name: "RobotProductDetailId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetailStock",
                type: "integer",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "integer",
                oldNullable: true);

            // Re-creates the original constraint with cascade delete: deleting a product detail
            // also deletes its stock rows.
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

        public FixRobotOfferDetailStockTable()
        {
        }
    }
}
