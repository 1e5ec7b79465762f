/*
 * Reverts this migration by dropping two tables: a user-mapping table in the default schema, then
 * a report table in the WeldaVan schema.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260418060929_AddWeldaVanTables")]
    public partial class AddWeldaVanTables : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No schema is given, so the drop targets the default schema.
            migrationBuilder.DropTable(
                name: "FenvatoReportUserMap");

            // The schema argument is required here; without it the drop would look for this table
            // in the default schema instead of WeldaVan.
            migrationBuilder.DropTable(
                name: "SeltanexReport",
                schema: "WeldaVan");
        }
    }
}
