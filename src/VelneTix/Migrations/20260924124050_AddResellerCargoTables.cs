/*
 * Reverses this migration by dropping five tables from the FenvatoReseller schema and removing the
 * Kind column from ResellerDocumentTemplate.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class AddResellerCargoTables : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables whose names extend ResellerCargo or ResellerCargoContentTemplate are dropped
            // before those two, so if they hold foreign keys to them, putting the parents first
            // would make those drops fail.
            migrationBuilder.DropTable(
                name: "ResellerCargoContentTemplateItem",
                schema: "FenvatoReseller");

            migrationBuilder.DropTable(
                name: "ResellerCargoItem",
                schema: "FenvatoReseller");

            migrationBuilder.DropTable(
                name: "ResellerCargoStatusHistory",
                schema: "FenvatoReseller");

            migrationBuilder.DropTable(
                name: "ResellerCargo",
                schema: "FenvatoReseller");

            migrationBuilder.DropTable(
                name: "ResellerCargoContentTemplate",
                schema: "FenvatoReseller");

            // Dropping Kind deletes any values stored in it, and rolling back does not keep them.
            migrationBuilder.DropColumn(
                name: "Kind",
                schema: "FenvatoReseller",
                table: "ResellerDocumentTemplate");
        }
    }
}
