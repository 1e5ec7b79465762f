/*
 * EF Core migration that adds a required integer ServiceType column to the UserLoginLog table in
 * the FenvatoUserLoginLog schema; Down reverses it by dropping that column.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260422132148_UpdateUserLoginLog")]
    public partial class UpdateUserLoginLog : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so existing rows need a value; the default of 0 fills
            // them when the column is added.
            migrationBuilder.AddColumn<int>(
                name: "ServiceType",
                schema: "FenvatoUserLoginLog",
                table: "UserLoginLog",
                type: "integer",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any stored ServiceType values, and reapplying Up sets
            // every existing row back to 0.
            migrationBuilder.DropColumn(
                name: "ServiceType",
                schema: "FenvatoUserLoginLog",
                table: "UserLoginLog");
        }
    }
}
