/*
 * Moves four existing tables (RobotDepartmentTrackingFile, RobotDepartmentTrackingComment,
 * RobotDepartmentTracking and Department) into a new RobotDepartmentTracking database schema
 * without renaming them. Up creates the schema and then transfers each table into it. Down
 * transfers the same four tables back out.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260205102028_UpdateRobotDepartmentTrackingTables")]
    public partial class UpdateRobotDepartmentTrackingTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The schema has to exist before any table can be moved into it, so this step runs
            // before the renames.
            migrationBuilder.EnsureSchema(
                name: "RobotDepartmentTracking");

            // Since name and newName are the same, this call changes only the table's schema, not
            // its name.
            migrationBuilder.RenameTable(
                name: "RobotDepartmentTrackingFile",
                newName: "RobotDepartmentTrackingFile",
                newSchema: "RobotDepartmentTracking");

            migrationBuilder.RenameTable(
                name: "RobotDepartmentTrackingComment",
                newName: "RobotDepartmentTrackingComment",
                newSchema: "RobotDepartmentTracking");

            migrationBuilder.RenameTable(
                name: "RobotDepartmentTracking",
                newName: "RobotDepartmentTracking",
                newSchema: "RobotDepartmentTracking");

            migrationBuilder.RenameTable(
                name: "Department",
                newName: "Department",
                newSchema: "RobotDepartmentTracking");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Here schema names where the table sits now, and no newSchema is given, so each table
            // goes back to the model's default schema under its unchanged name.
            migrationBuilder.RenameTable(
                name: "RobotDepartmentTrackingFile",
                schema: "RobotDepartmentTracking",
                newName: "RobotDepartmentTrackingFile");

            migrationBuilder.RenameTable(
                name: "RobotDepartmentTrackingComment",
                schema: "RobotDepartmentTracking",
                newName: "RobotDepartmentTrackingComment");

            migrationBuilder.RenameTable(
                name: "RobotDepartmentTracking",
                schema: "RobotDepartmentTracking",
                newName: "RobotDepartmentTracking");

            migrationBuilder.RenameTable(
                name: "Department",
                schema: "RobotDepartmentTracking",
                newName: "Department");
        }
    }
}
