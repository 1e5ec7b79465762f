/*
 * Reverts the advertising migration by dropping its three tables from the FenvatoAdvertising
 * schema, one after another in the order written.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    partial class AddAdvertising
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // AdvertisingFile is dropped first, before the Advertising table.
            migrationBuilder.DropTable(
                name: "AdvertisingFile",
                schema: "FenvatoAdvertising");

            // Advertising goes next, ahead of AdvertisingCategory.
            migrationBuilder.DropTable(
                name: "Advertising",
                schema: "FenvatoAdvertising");

            // AdvertisingCategory is dropped last, so none of this migration's three tables
            // remain.
            migrationBuilder.DropTable(
                name: "AdvertisingCategory",
                schema: "FenvatoAdvertising");
        }
    }
}
