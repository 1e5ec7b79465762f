/*
 * Moves the RobotStatusStep, RobotStatus and CargoInfo tables out of the default schema into a
 * RobotStatus schema without changing their names, and Down moves them back. Only the schema
 * changes, so the rows and columns stay with each table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260205102339_UpdateRobotStatusTables")]
    public partial class UpdateRobotStatusTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The schema has to exist before any table can be moved into it, so this step runs
            // before the renames.
            migrationBuilder.EnsureSchema(
                name: "RobotStatus");

            migrationBuilder.RenameTable(
                name: "RobotStatusStep",
                newName: "RobotStatusStep",
                newSchema: "RobotStatus");

            migrationBuilder.RenameTable(
                name: "RobotStatus",
                newName: "RobotStatus",
                newSchema: "RobotStatus");

            migrationBuilder.RenameTable(
                name: "CargoInfo",
                newName: "CargoInfo",
                newSchema: "RobotStatus");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Giving a schema but no newSchema moves each table back to the default schema under
            // the same name.
            migrationBuilder.RenameTable(
                name: "RobotStatusStep",
                schema: "RobotStatus",
                newName: "RobotStatusStep");

            migrationBuilder.RenameTable(
                name: "RobotStatus",
                schema: "RobotStatus",
                newName: "RobotStatus");

            migrationBuilder.RenameTable(
                name: "CargoInfo",
                schema: "RobotStatus",
                newName: "CargoInfo");
        }
    }
}
