/*
 * Adds a nullable integer column check_interval_hours to the RobotCheckLists table, and removes it
 * again when the migration is rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261105140950_AddRobotCheckListHours")]
    public partial class AddRobotCheckListHours : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows get NULL and no default value is needed.
            migrationBuilder.AddColumn<int>(
                name: "check_interval_hours",
                table: "RobotCheckLists",
                type: "integer",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any stored interval values, and applying Up again
            // brings the column back empty.
            migrationBuilder.DropColumn(
                name: "check_interval_hours",
                table: "RobotCheckLists");
        }
    }
}
