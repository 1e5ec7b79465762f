/*
 * Reverts an Entity Framework Core migration by dropping four tables, one after another, in a
 * fixed order: application images, version comments, versions, then applications.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    public partial class AddFenvatoArApplication : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No schema is given, so this table is dropped from the default schema, unlike the
            // other three.
            migrationBuilder.DropTable(
                name: "ApplicationImages");

            migrationBuilder.DropTable(
                name: "ApplicationVersionComment",
                schema: "FenvatoArApplication");

            migrationBuilder.DropTable(
                name: "ApplicationVersion",
                schema: "FenvatoArApplication");

            // Dropped last, because a database refuses to drop a table that another table's
            // foreign key still references, so any referencing tables must go first.
            migrationBuilder.DropTable(
                name: "Application",
                schema: "FenvatoArApplication");
        }
    }
}
