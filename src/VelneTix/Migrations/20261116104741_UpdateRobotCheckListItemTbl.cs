/*
 * Adds four nullable hour columns, typed numeric(18,2), in the RobotCheckList schema:
 * CalendarHours and StartOffsetHours on RobotCheckListSchemaItem, and PlannedDurationHours and
 * PlannedStartOffsetHours on RobotCheckListItem. Up creates them and Down drops the same four by
 * name, so each name, schema and table must stay identical across both methods for a rollback to
 * succeed. The attributes bind the migration to FenvatoDBContext and to its id, which EF Core uses
 * to order and record applied migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261116104741_UpdateRobotCheckListItemTbl")]
    public partial class UpdateRobotCheckListItemTbl : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, existing rows receive null and no default value is
            // needed; numeric(18,2) keeps two decimal places, so 7.5 hours is stored as 7.50.
            migrationBuilder.AddColumn<decimal>(
                name: "CalendarHours",
                schema: "RobotCheckList",
                table: "RobotCheckListSchemaItem",
                type: "numeric(18,2)",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "StartOffsetHours",
                schema: "RobotCheckList",
                table: "RobotCheckListSchemaItem",
                type: "numeric(18,2)",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "PlannedDurationHours",
                schema: "RobotCheckList",
                table: "RobotCheckListItem",
                type: "numeric(18,2)",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "PlannedStartOffsetHours",
                schema: "RobotCheckList",
                table: "RobotCheckListItem",
                type: "numeric(18,2)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards any hours stored in it, so rolling back loses that data
            // even if Up is reapplied later.
            migrationBuilder.DropColumn(
                name: "CalendarHours",
                schema: "RobotCheckList",
                table: "RobotCheckListSchemaItem");

            migrationBuilder.DropColumn(
                name: "StartOffsetHours",
                schema: "RobotCheckList",
                table: "RobotCheckListSchemaItem");

            migrationBuilder.DropColumn(
                name: "PlannedDurationHours",
                schema: "RobotCheckList",
                table: "RobotCheckListItem");

            migrationBuilder.DropColumn(
                name: "PlannedStartOffsetHours",
                schema: "RobotCheckList",
                table: "RobotCheckListItem");
        }
    }
}
