/*
 * Moves the StoreProductVersion table between the FenvatoStore schema and the default schema
 * without changing its name; Down reverses Up, so the migration can be rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260211111630_UpdateFenvatoStore")]
    public partial class UpdateFenvatoStore : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The name stays the same and no newSchema is given, so this only moves the table out
            // of FenvatoStore.
            migrationBuilder.RenameTable(
                name: "StoreProductVersion",
                schema: "FenvatoStore",
                newName: "StoreProductVersion");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // With no source schema given, the table is found where Up left it, then moved back
            // into FenvatoStore.
            migrationBuilder.RenameTable(
                name: "StoreProductVersion",
                newName: "StoreProductVersion",
                newSchema: "FenvatoStore");
        }
    }
}
