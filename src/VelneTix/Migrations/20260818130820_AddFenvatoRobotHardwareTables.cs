/*
 * Rolls back an Entity Framework Core migration by dropping three tables in the
 * FenvatoRobotHardware schema, in a fixed order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260818130820_AddFenvatoRobotHardwareTables")]
    public partial class AddFenvatoRobotHardwareTables : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The map table is dropped first, because a table still referenced by another's
            // foreign key cannot be dropped.
            migrationBuilder.DropTable(
                name: "RobotHardwareRobotMap",
                schema: "FenvatoRobotHardware");

            migrationBuilder.DropTable(
                name: "RobotHardware",
                schema: "FenvatoRobotHardware");

            // The type table goes last, after both tables above it are gone.
            migrationBuilder.DropTable(
                name: "RobotHardwareType",
                schema: "FenvatoRobotHardware");
        }
    }
}
