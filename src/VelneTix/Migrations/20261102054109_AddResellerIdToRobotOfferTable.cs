/*
 * Adds a nullable integer ResellerID column to FenvatoRobotProduct.RobotOffer, indexes it, and
 * ties it by foreign key to FenvatoReseller.Reseller.ID; Down undoes these steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace VelneTix.Migrations
{
    /// <summary>
    /// Add ResellerID foreign key to RobotOffer table to link it with the Reseller table.
    /// </summary>
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261102054109_AddResellerIdToRobotOfferTable")]
    public partial class AddResellerIdToRobotOfferTable : Migration
    {
        /// <summary>
        /// The column is added first because both the index and the foreign key refer to it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing RobotOffer rows stay valid without a reseller.
            migrationBuilder.AddColumn<int>(
                name: "ResellerID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer",
                type: "integer",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_RobotOffer_ResellerID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer",
                column: "ResellerID");

            // NoAction on delete and update means the database rejects deleting or rekeying a
            // Reseller still referenced here, instead of cascading or nulling.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotOffer_Reseller_ResellerID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer",
                column: "ResellerID",
                principalSchema: "FenvatoReseller", 
                principalTable: "Reseller",
                principalColumn: "ID",
                onDelete: ReferentialAction.NoAction,
                onUpdate: ReferentialAction.NoAction);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint goes before the column it depends on.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotOffer_Reseller_ResellerID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer");

            migrationBuilder.DropIndex(
                name: "IX_RobotOffer_ResellerID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer");

            // Dropping the column discards any stored reseller links.
            migrationBuilder.DropColumn(
                name: "ResellerID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer");
        }
    }
}
