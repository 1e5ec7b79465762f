/*
 * Reverts the schema change when Entity Framework Core rolls this migration back, dropping the
 * AppStoreProductVersion and PromptStoreProductVersion tables from the FenvatoStore schema.
 */
using VelneTix.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260904080032_AddAppAndPromptStoreProductVersion")]
    public partial class AddAppAndPromptStoreProductVersion : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also discards every row it holds, so a rollback loses stored
            // version data.
            migrationBuilder.DropTable(
                name: "AppStoreProductVersion",
                schema: "FenvatoStore");

            migrationBuilder.DropTable(
                name: "PromptStoreProductVersion",
                schema: "FenvatoStore");
        }

        /// <summary>
        /// An empty parameterless constructor lets the migrations tooling create this class by
        /// reflection.
        /// </summary>
        public AddAppAndPromptStoreProductVersion()
        {
        }
    }
}
