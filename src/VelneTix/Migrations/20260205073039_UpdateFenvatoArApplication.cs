/*
 * EF Core migration that moves the ApplicationImages table into the FenvatoArApplication schema as
 * ApplicationImage, renaming its index, primary key and foreign key so each carries the new table
 * name. Up and Down follow the same order: drop the constraints, rename the table and index, then
 * recreate the constraints under the target names.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260205073039_UpdateFenvatoArApplication")]
    public partial class UpdateFenvatoArApplication : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign key and primary key names embed the old table name, so both are dropped
            // here and recreated after the rename.
            migrationBuilder.DropForeignKey(
                name: "FK_ApplicationImages_Application_ApplicationID",
                table: "ApplicationImages");

            migrationBuilder.DropPrimaryKey(
                name: "PK_ApplicationImages",
                table: "ApplicationImages");

            // This step changes both the name and the schema, so later calls in Up must pass
            // schema FenvatoArApplication to find the table.
            migrationBuilder.RenameTable(
                name: "ApplicationImages",
                newName: "ApplicationImage",
                newSchema: "FenvatoArApplication");

            // Runs after the table move, so it addresses the index by its new schema and table.
            migrationBuilder.RenameIndex(
                name: "IX_ApplicationImages_ApplicationID",
                schema: "FenvatoArApplication",
                table: "ApplicationImage",
                newName: "IX_ApplicationImage_ApplicationID");

            migrationBuilder.AddPrimaryKey(
                name: "PK_ApplicationImage",
                schema: "FenvatoArApplication",
                table: "ApplicationImage",
                column: "ID");

            // Cascade delete is kept, so deleting an Application row still removes its images.
            migrationBuilder.AddForeignKey(
                name: "FK_ApplicationImage_Application_ApplicationID",
                schema: "FenvatoArApplication",
                table: "ApplicationImage",
                column: "ApplicationID",
                principalSchema: "FenvatoArApplication",
                principalTable: "Application",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up step by step, with constraints dropped before the table is moved back.
            migrationBuilder.DropForeignKey(
                name: "FK_ApplicationImage_Application_ApplicationID",
                schema: "FenvatoArApplication",
                table: "ApplicationImage");

            migrationBuilder.DropPrimaryKey(
                name: "PK_ApplicationImage",
                schema: "FenvatoArApplication",
                table: "ApplicationImage");

            // No newSchema is given, so the table returns to the context's default schema.
            migrationBuilder.RenameTable(
                name: "ApplicationImage",
                schema: "FenvatoArApplication",
                newName: "ApplicationImages");

            // No schema is passed, since the table is now outside FenvatoArApplication.
            migrationBuilder.RenameIndex(
                name: "IX_ApplicationImage_ApplicationID",
                table: "ApplicationImages",
                newName: "IX_ApplicationImages_ApplicationID");

            migrationBuilder.AddPrimaryKey(
                name: "PK_ApplicationImages",
                table: "ApplicationImages",
                column: "ID");

            // The principal Application table stays in FenvatoArApplication, so this key points
            // across schemas.
            migrationBuilder.AddForeignKey(
                name: "FK_ApplicationImages_Application_ApplicationID",
                table: "ApplicationImages",
                column: "ApplicationID",
                principalSchema: "FenvatoArApplication",
                principalTable: "Application",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
