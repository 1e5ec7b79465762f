/*
 * Adds a non-nullable boolean IsSecondHand column to the Fenvato.Robot table, and Down removes it
 * again, so the two methods mirror each other.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260818060225_UpdateRobotTable")]
    public partial class UpdateRobotTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get false from the default, which a non-nullable column needs.
            migrationBuilder.AddColumn<bool>(
                name: "IsSecondHand",
                schema: "Fenvato",
                table: "Robot",
                type: "boolean",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the column along with every stored flag value.
            migrationBuilder.DropColumn(
                name: "IsSecondHand",
                schema: "Fenvato",
                table: "Robot");
        }
    }
}
