/*
 * Undoes the AddAvatarRobotTables migration by dropping nine tables from the FenvatoAvatarRobot
 * schema, one call after another, in the order written. The attributes bind it to FenvatoDBContext
 * and to its migration id.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260910102037_AddAvatarRobotTables")]
    public partial class AddAvatarRobotTables : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DropTable call gives both the table and the schema, so the table is dropped
            // from FenvatoAvatarRobot, not from the default schema.
            migrationBuilder.DropTable(
                name: "AvatarRobotConnectionEvent",
                schema: "FenvatoAvatarRobot");

            migrationBuilder.DropTable(
                name: "AvatarRobotConnectionQualitySample",
                schema: "FenvatoAvatarRobot");

            migrationBuilder.DropTable(
                name: "AvatarRobotConnectionSubsystem",
                schema: "FenvatoAvatarRobot");

            migrationBuilder.DropTable(
                name: "AvatarRobotScan",
                schema: "FenvatoAvatarRobot");

            // AvatarRobotConnection is dropped only after the three tables whose names begin with
            // AvatarRobotConnection.
            migrationBuilder.DropTable(
                name: "AvatarRobotConnection",
                schema: "FenvatoAvatarRobot");

            migrationBuilder.DropTable(
                name: "AvatarRobotIncomingCall",
                schema: "FenvatoAvatarRobot");

            migrationBuilder.DropTable(
                name: "AvatarRobotSession",
                schema: "FenvatoAvatarRobot");

            migrationBuilder.DropTable(
                name: "AvatarRobotAppBuild",
                schema: "FenvatoAvatarRobot");

            // AvatarRobotDevice is the last table dropped. No call here drops the
            // FenvatoAvatarRobot schema, so it stays in place.
            migrationBuilder.DropTable(
                name: "AvatarRobotDevice",
                schema: "FenvatoAvatarRobot");
        }
    }
}
