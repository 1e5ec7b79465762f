/*
 * Replaces the plain StoreProductID index on FenvatoStore.GifStoreProductVersion with a unique
 * index over StoreProductID and Version, and Down restores the original index.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260619091308_UpdateGifStoreProductVersion")]
    public partial class UpdateGifStoreProductVersion : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The composite index created next leads with StoreProductID, so it can still serve
            // lookups by that column alone.
            migrationBuilder.DropIndex(
                name: "IX_GifStoreProductVersion_StoreProductID",
                schema: "FenvatoStore",
                table: "GifStoreProductVersion");

            // Being unique, this lets a product hold each Version value only once; the step fails
            // if existing rows already repeat a pair.
            migrationBuilder.CreateIndex(
                name: "IX_GifStoreProductVersion_StoreProductID_Version",
                schema: "FenvatoStore",
                table: "GifStoreProductVersion",
                columns: new[] { "StoreProductID", "Version" },
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the composite index also removes the uniqueness rule on the StoreProductID
            // and Version pair.
            migrationBuilder.DropIndex(
                name: "IX_GifStoreProductVersion_StoreProductID_Version",
                schema: "FenvatoStore",
                table: "GifStoreProductVersion");

            // Recreated without unique, so repeated version rows for one product are allowed
            // again.
            migrationBuilder.CreateIndex(
                name: "IX_GifStoreProductVersion_StoreProductID",
                schema: "FenvatoStore",
                table: "GifStoreProductVersion",
                column: "StoreProductID");
        }
    }
}
