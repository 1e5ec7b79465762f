/*
 * Adds a required boolean IsUpdatable column to the Robot table in the Fenvato schema, and drops
 * it again when the migration is reverted.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261102103939_AddRobotIsUpdatable")]
    public partial class AddRobotIsUpdatable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so rows already in Robot need a value; the default of
            // false fills them.
            migrationBuilder.AddColumn<bool>(
                name: "IsUpdatable",
                schema: "Fenvato",
                table: "Robot",
                type: "boolean",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any IsUpdatable values stored in it.
            migrationBuilder.DropColumn(
                name: "IsUpdatable",
                schema: "Fenvato",
                table: "Robot");
        }
    }
}
