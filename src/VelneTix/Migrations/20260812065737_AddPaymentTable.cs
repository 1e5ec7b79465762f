/*
 * Down undoes the payment changes to the store schema. It unhooks PurchasedStoreProduct from
 * Payment and User, drops the FenvatoPayment tables, and removes the purchase columns and their
 * indexes. It then turns the StoreProduct prices into double precision and recreates two indexes.
 * The steps run in the listed order, and later drops rely on earlier steps having removed what
 * referenced their targets.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260812065737_AddPaymentTable")]
    public partial class AddPaymentTable : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key into Payment must go before the Payment table is dropped below,
            // because PostgreSQL will not drop a table that another table's constraint still
            // references without CASCADE.
            migrationBuilder.DropForeignKey(
                name: "FK_PurchasedStoreProduct_Payment_PaymentID",
                schema: "FenvatoStore",
                table: "PurchasedStoreProduct");

            migrationBuilder.DropForeignKey(
                name: "FK_PurchasedStoreProduct_User_PurchasedByUserID",
                schema: "FenvatoStore",
                table: "PurchasedStoreProduct");

            migrationBuilder.DropTable(
                name: "PaymentCallbackLog",
                schema: "FenvatoPayment");

            migrationBuilder.DropTable(
                name: "Payment",
                schema: "FenvatoPayment");

            migrationBuilder.DropIndex(
                name: "IX_StorePayment_PurchasedStoreProductID",
                schema: "FenvatoStore",
                table: "StorePayment");

            // This composite index on CompanyID and StoreProductID is replaced at the end by an
            // index on CompanyID alone.
            migrationBuilder.DropIndex(
                name: "IX_PurchasedStoreProduct_CompanyID_StoreProductID",
                schema: "FenvatoStore",
                table: "PurchasedStoreProduct");

            migrationBuilder.DropIndex(
                name: "IX_PurchasedStoreProduct_PaymentID",
                schema: "FenvatoStore",
                table: "PurchasedStoreProduct");

            migrationBuilder.DropIndex(
                name: "IX_PurchasedStoreProduct_PurchasedByUserID",
                schema: "FenvatoStore",
                table: "PurchasedStoreProduct");

            migrationBuilder.DropColumn(
                name: "PaidPrice",
                schema: "FenvatoStore",
                table: "PurchasedStoreProduct");

            migrationBuilder.DropColumn(
                name: "PaymentID",
                schema: "FenvatoStore",
                table: "PurchasedStoreProduct");

            migrationBuilder.DropColumn(
                name: "PurchasedByUserID",
                schema: "FenvatoStore",
                table: "PurchasedStoreProduct");

            // Prices go from exact numeric(18,2) to binary floating point. A stored 19.99 comes
            // back as the nearest double, so sums and comparisons may show tiny rounding
            // differences.
            migrationBuilder.AlterColumn<double>(
                name: "Price",
                schema: "FenvatoStore",
                table: "StoreProduct",
                type: "double precision",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "numeric(18,2)");

            migrationBuilder.AlterColumn<double>(
                name: "DiscountPrice",
                schema: "FenvatoStore",
                table: "StoreProduct",
                type: "double precision",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "numeric(18,2)");
                
            // Recreated as unique, so Down fails here if StorePayment holds two rows with the same
            // PurchasedStoreProductID.
            migrationBuilder.CreateIndex(
                name: "IX_StorePayment_PurchasedStoreProductID",
                schema: "FenvatoStore",
                table: "StorePayment",
                column: "PurchasedStoreProductID",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PurchasedStoreProduct_CompanyID",
                schema: "FenvatoStore",
                table: "PurchasedStoreProduct",
                column: "CompanyID");
        }
    }
}
