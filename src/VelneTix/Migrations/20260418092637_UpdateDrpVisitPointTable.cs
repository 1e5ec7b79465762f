/*
 * Down drops three DorleVel tables and FenvatoReportUserMap from the WeldaVan schema, and their
 * rows go with them.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
#nullable disable
namespace VelneTix.Migrations {
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260418092637_UpdateDrpVisitPointTable")]
    public partial class UpdateDrpVisitPointTable : Migration {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder) {
            // DrpVisitPointPersonel precedes DrpVisitPoint, which is the order a child-to-parent
            // reference between them would need.
            migrationBuilder.DropTable(name: "DrpVisitPointPersonel", schema: "DorleVel");
            migrationBuilder.DropTable(name: "FenvatoReportUserMap", schema: "WeldaVan");
            migrationBuilder.DropTable(name: "DrpVisitPoint", schema: "DorleVel");
            migrationBuilder.DropTable(name: "DrpVehicle", schema: "DorleVel");
        }
    }
}
