/*
 * Undoes the store schema by dropping ten store tables in a fixed order, removing the map,
 * payment, image, version and spotlight tables before the collection, purchase, product and
 * category tables.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260204125001_AddFenvatoStore")]
    public partial class AddFenvatoStore : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "StoreCollectionStoreProductMap");

            migrationBuilder.DropTable(
                name: "StorePayment");

            migrationBuilder.DropTable(
                name: "StoreProductImage");

            migrationBuilder.DropTable(
                name: "StoreProductRobotModelMap");

            migrationBuilder.DropTable(
                name: "StoreProductVersion");

            migrationBuilder.DropTable(
                name: "StoreSpotlight");

            // StoreCollection is dropped only after StoreCollectionStoreProductMap is gone.
            migrationBuilder.DropTable(
                name: "StoreCollection");

            migrationBuilder.DropTable(
                name: "PurchasedStoreProduct");

            // StoreProduct is dropped after the image, version, robot-model map and
            // purchased-product tables.
            migrationBuilder.DropTable(
                name: "StoreProduct");

            // StoreProductCategory is the last of the ten tables dropped.
            migrationBuilder.DropTable(
                name: "StoreProductCategory");
        }
    }
}
