using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class AddNewFenvatoGameTables : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "UserGameApplicationLevel",
                schema: "FenvatoGame");

            migrationBuilder.DropTable(
                name: "UserGameApplicationTotalPoint",
                schema: "FenvatoGame");

            migrationBuilder.DropTable(
                name: "GameApplicationLevel",
                schema: "FenvatoGame");
        }
    }
}
