/*
 * Entity Framework Core migration that renames the RobotProducts table to RobotpProduct when
 * applied, and renames it back when reverted.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260824140253_UpdateRobotProductTable")]
    public partial class UpdateRobotProductTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Renaming keeps the table's existing rows and columns; only its name changes.
            migrationBuilder.RenameTable(
                name: "RobotProducts",
                newName: "RobotpProduct");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This is the exact inverse of Up, so applying and then reverting leaves the name
            // RobotProducts; both names here must match those in Up.
            migrationBuilder.RenameTable(
                name: "RobotpProduct",
                newName: "RobotProducts");
        }
    }
}
