/*
 * Adds a nullable text column named DescriptionCode to the RobotDescription table in the Fenvato
 * schema, and removes it again on rollback; the attributes bind this step to FenvatoDBContext.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260827063344_AddDescriptionCode")]
    public partial class AddDescriptionCode : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable, the column needs no default: rows that already exist simply get
            // null.
            migrationBuilder.AddColumn<string>(
                name: "DescriptionCode",
                schema: "Fenvato",
                table: "RobotDescription",
                type: "text",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback discards any values stored in the column, so they cannot be recovered.
            migrationBuilder.DropColumn(
                name: "DescriptionCode",
                schema: "Fenvato",
                table: "RobotDescription");
        }
    }
}
