/*
 * Moves the RobotDeliveryInfo and RobotDeliveryInfoFile tables into the FenvatoMarketing schema
 * while keeping their names, and Down moves them back out of it. Because only the schema changes,
 * the tables are transferred rather than recreated.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260303085927_UpdateFenvatoMarketingTables")]
    public partial class UpdateFenvatoMarketingTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old and new names match and only newSchema is set, so this call changes the
            // table's schema and nothing else.
            migrationBuilder.RenameTable(
                name: "RobotDeliveryInfoFile",
                newName: "RobotDeliveryInfoFile",
                newSchema: "FenvatoMarketing");

            migrationBuilder.RenameTable(
                name: "RobotDeliveryInfo",
                newName: "RobotDeliveryInfo",
                newSchema: "FenvatoMarketing");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down names the FenvatoMarketing schema as the source and leaves newSchema unset,
            // which reverses the transfer in Up.
            migrationBuilder.RenameTable(
                name: "RobotDeliveryInfoFile",
                schema: "FenvatoMarketing",
                newName: "RobotDeliveryInfoFile");

            // This undoes the second call in Up, the one for RobotDeliveryInfo.
            migrationBuilder.RenameTable(
                name: "RobotDeliveryInfo",
                schema: "FenvatoMarketing",
                newName: "RobotDeliveryInfo");
        }
    }
}
