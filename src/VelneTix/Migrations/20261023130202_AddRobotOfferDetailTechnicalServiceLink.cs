/*
 * Extends the RobotOfferDetail table in the FenvatoRobotProduct schema with three nullable
 * columns, and links one of them by foreign key to RobotTechnicalServiceProcess in the
 * RobotTechnicalService schema. Up adds the columns first, then the index and constraint that
 * depend on them. Down undoes these steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261023130202_AddRobotOfferDetailTechnicalServiceLink")]
    public partial class AddRobotOfferDetailTechnicalServiceLink : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable, existing offer-detail rows take NULL here, so no default or backfill
            // is needed and a detail need not belong to any process.
            migrationBuilder.AddColumn<int>(
                name: "RobotTechnicalServiceProcessID",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail",
                type: "integer",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "TechnicalServiceLineType",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail",
                type: "integer",
                nullable: true);

            // Stored as a floating-point column, so cost values are not held as exact decimals.
            migrationBuilder.AddColumn<double>(
                name: "WarrantyCost",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail",
                type: "double precision",
                nullable: true);

            // Indexes the new foreign-key column so that joins and lookups of details by process
            // do not scan the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_RobotOfferDetail_RobotTechnicalServiceProcessID",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail",
                column: "RobotTechnicalServiceProcessID");

            // No onDelete is given, so EF's default NoAction applies: deleting a process that
            // offer details still reference fails.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotOfferDetail_RobotTechnicalServiceProcess_RobotTechnica~",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail",
                column: "RobotTechnicalServiceProcessID",
                principalSchema: "RobotTechnicalService",
                principalTable: "RobotTechnicalServiceProcess",
                principalColumn: "ID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint and index are removed before the column they are built on.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotOfferDetail_RobotTechnicalServiceProcess_RobotTechnica~",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail");

            migrationBuilder.DropIndex(
                name: "IX_RobotOfferDetail_RobotTechnicalServiceProcessID",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail");

            // Dropping these columns discards their stored values, so rolling back loses any data
            // written since Up.
            migrationBuilder.DropColumn(
                name: "RobotTechnicalServiceProcessID",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail");

            migrationBuilder.DropColumn(
                name: "TechnicalServiceLineType",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail");

            migrationBuilder.DropColumn(
                name: "WarrantyCost",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail");
        }
    }
}
