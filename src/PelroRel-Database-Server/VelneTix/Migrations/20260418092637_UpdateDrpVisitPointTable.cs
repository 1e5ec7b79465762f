using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable
namespace VelneTix.Migrations {
    public partial class UpdateDrpVisitPointTable : Migration {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder) {
            migrationBuilder.DropTable(name: "DrpVisitPointPersonel", schema: "DorleVel");
            migrationBuilder.DropTable(name: "FenvatoReportUserMap", schema: "WeldaVan");
            migrationBuilder.DropTable(name: "DrpVisitPoint", schema: "DorleVel");
            migrationBuilder.DropTable(name: "DrpVehicle", schema: "DorleVel");
        }
    }
}
