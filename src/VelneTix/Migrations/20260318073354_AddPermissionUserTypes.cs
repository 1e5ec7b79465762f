/*
 * An Entity Framework Core migration that adds a nullable text column named UserTypes to the
 * Permission table in the FenvatoUserPermission schema, and removes it again when rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260318073354_AddPermissionUserTypes")]
    public partial class AddPermissionUserTypes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable and has no default, existing Permission rows get null
            // in the new column.
            migrationBuilder.AddColumn<string>(
                name: "UserTypes",
                table: "Permission",
                type: "text",
                schema: "FenvatoUserPermission",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the column and discards any UserTypes values stored in it.
            migrationBuilder.DropColumn(
                name: "UserTypes",
                table: "Permission",
                schema: "FenvatoUserPermission");
        }
    }
}
