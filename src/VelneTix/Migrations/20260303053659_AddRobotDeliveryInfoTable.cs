/*
 * Rolls back this schema migration for FenvatoDBContext by removing the two robot delivery tables.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260303053659_AddRobotDeliveryInfoTable")]
    public partial class AddRobotDeliveryInfoTable : Migration
    {
        /// <summary>
        /// Runs when the database is migrated back past this migration.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped before RobotDeliveryInfo, so any key referencing that table is removed
            // first.
            migrationBuilder.DropTable(
                name: "RobotDeliveryInfoFile");

            migrationBuilder.DropTable(
                name: "RobotDeliveryInfo");
        }
    }
}
