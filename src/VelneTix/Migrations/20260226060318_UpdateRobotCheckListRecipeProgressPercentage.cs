/*
 * Renames a column of the RobotCheckListRecipe table in the RobotCheckList schema from
 * ProgressWeight to ProgressPercentage, and Down renames it back so the migration can be rolled
 * back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260226060318_UpdateRobotCheckListRecipeProgressPercentage")]
    public partial class UpdateRobotCheckListRecipeProgressPercentage : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps the values already stored in each row, unlike dropping one column and
            // adding another.
            migrationBuilder.RenameColumn(
                name: "ProgressWeight",
                table: "RobotCheckListRecipe",
                newName: "ProgressPercentage",
                schema: "RobotCheckList");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Mirrors Up with the names swapped, so a rollback restores the old name.
            migrationBuilder.RenameColumn(
                name: "ProgressPercentage",
                table: "RobotCheckListRecipe",
                newName: "ProgressWeight",
                schema: "RobotCheckList");
        }
    }
}
