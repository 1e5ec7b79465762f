/*
 * Adds a nullable date column, EstimatedCompletionDate, to RobotCheckList.RobotCheckListRecipe
 * when applied and drops it when reverted.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261106121628_UpdateRobotCheckListRecipe")]
    public partial class UpdateRobotCheckListRecipe : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows are left null and need no default; the date type holds no
            // time of day.
            migrationBuilder.AddColumn<DateOnly>(
                name: "EstimatedCompletionDate",
                schema: "RobotCheckList",
                table: "RobotCheckListRecipe",
                type: "date",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting discards any dates already stored in this column.
            migrationBuilder.DropColumn(
                name: "EstimatedCompletionDate",
                schema: "RobotCheckList",
                table: "RobotCheckListRecipe");
        }
    }
}
