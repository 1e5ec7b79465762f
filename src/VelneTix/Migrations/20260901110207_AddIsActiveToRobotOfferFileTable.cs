/*
 * Entity Framework Core migration whose Up adds a non-nullable boolean IsActive column to the
 * RobotOfferFile table in the FenvatoRobotProduct schema, and whose Down removes it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260901110207_AddIsActiveToRobotOfferFileTable")]
    public partial class AddIsActiveToRobotOfferFileTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows need a value for the non-nullable column, so the default of true makes
            // every existing file row active.
            migrationBuilder.AddColumn<bool>(
                name: "IsActive",
                table: "RobotOfferFile",
                type: "boolean",
                schema: "FenvatoRobotProduct",
                nullable: false,
                defaultValue: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any IsActive values saved since Up ran.
            migrationBuilder.DropColumn(
                name: "IsActive",
                table: "RobotOfferFile",
                schema: "FenvatoRobotProduct");
        }
    }
}
