/*
 * Moves four tables (StaticLocation, DynamicLocation, Country and City) into a RobotLocation
 * schema without changing their names, and Down moves them back to the default schema.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260205083447_UpdateRobotLocation")]
    public partial class UpdateRobotLocation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Runs first because moving a table into a schema that does not exist would fail; the
            // schema is created only if it is absent.
            migrationBuilder.EnsureSchema(
                name: "RobotLocation");

            // Name and newName are the same, so only the schema changes; the table's rows, columns
            // and keys stay as they are.
            migrationBuilder.RenameTable(
                name: "StaticLocation",
                newName: "StaticLocation",
                newSchema: "RobotLocation");

            migrationBuilder.RenameTable(
                name: "DynamicLocation",
                newName: "DynamicLocation",
                newSchema: "RobotLocation");

            migrationBuilder.RenameTable(
                name: "Country",
                newName: "Country",
                newSchema: "RobotLocation");

            migrationBuilder.RenameTable(
                name: "City",
                newName: "City",
                newSchema: "RobotLocation");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Giving the current schema with no newSchema moves the table back to the default
            // schema it had before Up.
            migrationBuilder.RenameTable(
                name: "StaticLocation",
                schema: "RobotLocation",
                newName: "StaticLocation");

            migrationBuilder.RenameTable(
                name: "DynamicLocation",
                schema: "RobotLocation",
                newName: "DynamicLocation");

            migrationBuilder.RenameTable(
                name: "Country",
                schema: "RobotLocation",
                newName: "Country");

            migrationBuilder.RenameTable(
                name: "City",
                schema: "RobotLocation",
                newName: "City");
        }
    }
}
