/*
 * An Entity Framework Core migration that adds a required integer RowIndex column to the
 * RobotCheckListSchema table in the RobotCheckList schema, and removes it again on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261117142732_UpdateRobotCheckListSchemaTbl")]
    public partial class UpdateRobotCheckListSchemaTbl : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, existing rows need a value, so they all receive
            // the default of 0.
            migrationBuilder.AddColumn<int>(
                name: "RowIndex",
                table: "RobotCheckListSchema",
                type: "integer",
                schema: "RobotCheckList",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any stored RowIndex values, so reapplying Up resets
            // every row to 0.
            migrationBuilder.DropColumn(
                name: "RowIndex",
                table: "RobotCheckListSchema",
                schema: "RobotCheckList");
        }
    }
}
