/*
 * Down drops nine FenvatoGame tables: first the company and user tables for badges, missions,
 * levels and points, then GameMission, GameApplication and GameBadge.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260923111236_AddFenvatoGameTables")]
    public partial class AddFenvatoGameTables : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(schema: "FenvatoGame", name: "CompanyGameBadge");
            migrationBuilder.DropTable(schema: "FenvatoGame", name: "CompanyGameMissionMap");
            migrationBuilder.DropTable(schema: "FenvatoGame", name: "CompanyTotalPoint");
            migrationBuilder.DropTable(schema: "FenvatoGame", name: "UserGameLevel");
            migrationBuilder.DropTable(schema: "FenvatoGame", name: "UserGameMissionMap");
            migrationBuilder.DropTable(schema: "FenvatoGame", name: "UserTotalPoint");
            // These three come last, after every table above that might hold a key to them;
            // dropping them earlier could make PostgreSQL refuse the drop.
            migrationBuilder.DropTable(schema: "FenvatoGame", name: "GameMission");
            migrationBuilder.DropTable(schema: "FenvatoGame", name: "GameApplication");
            migrationBuilder.DropTable(schema: "FenvatoGame", name: "GameBadge");
        }
    }
}
