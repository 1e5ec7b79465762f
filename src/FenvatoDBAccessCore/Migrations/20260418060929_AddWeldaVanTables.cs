using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class AddWeldaVanTables : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "FenvatoReportUserMap");

            migrationBuilder.DropTable(
                name: "SeltanexReport",
                schema: "WeldaVan");
        }
    }
}
