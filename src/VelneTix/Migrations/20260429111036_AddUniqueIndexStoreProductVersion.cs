using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260429111036_AddUniqueIndexStoreProductVersion")]
    public partial class AddUniqueIndexStoreProductVersion : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Step 1: Drop the old non-unique index on TemplateStoreProductVersion
            migrationBuilder.DropIndex(
                name: "IX_TemplateStoreProductVersion_StoreProductID",
                table: "TemplateStoreProductVersion",
                schema: "FenvatoStore");

            // Step 2: Drop the old non-unique index on MusicStoreProductVersion
            migrationBuilder.DropIndex(
                name: "IX_MusicStoreProductVersion_StoreProductID",
                table: "MusicStoreProductVersion",
                schema: "FenvatoStore");

            // Step 3: Create a unique composite index on (StoreProductID, Version) for TemplateStoreProductVersion
            migrationBuilder.CreateIndex(
                name: "IX_TemplateStoreProductVersion_StoreProductID_Version",
                table: "TemplateStoreProductVersion",
                columns: new[] { "StoreProductID", "Version" },
                unique: true,
                schema: "FenvatoStore");

            // Step 4: Create a unique composite index on (StoreProductID, Version) for MusicStoreProductVersion
            migrationBuilder.CreateIndex(
                name: "IX_MusicStoreProductVersion_StoreProductID_Version",
                table: "MusicStoreProductVersion",
                columns: new[] { "StoreProductID", "Version" },
                unique: true,
                schema: "FenvatoStore");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverse: Drop the unique composite index on TemplateStoreProductVersion
            migrationBuilder.DropIndex(
                name: "IX_TemplateStoreProductVersion_StoreProductID_Version",
                table: "TemplateStoreProductVersion",
                schema: "FenvatoStore");

            // Reverse: Drop the unique composite index on MusicStoreProductVersion
            migrationBuilder.DropIndex(
                name: "IX_MusicStoreProductVersion_StoreProductID_Version",
                table: "MusicStoreProductVersion",
                schema: "FenvatoStore");

            // Reverse: Restore the original non-unique single-column index on TemplateStoreProductVersion
            migrationBuilder.CreateIndex(
                name: "IX_TemplateStoreProductVersion_StoreProductID",
                table: "TemplateStoreProductVersion",
                column: "StoreProductID",
                schema: "FenvatoStore");

            // Reverse: Restore the original non-unique single-column index on MusicStoreProductVersion
            migrationBuilder.CreateIndex(
                name: "IX_MusicStoreProductVersion_StoreProductID",
                table: "MusicStoreProductVersion",
                column: "StoreProductID",
                schema: "FenvatoStore");
        }
    }
}
