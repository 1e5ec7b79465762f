/*
 * Down reverts the circuit designer tables by dropping twelve of them. Unlike the later migrations
 * in this folder, it passes no schema for any of these tables.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260205062640_AddCircuitDesigner")]
    public partial class AddCircuitDesigner : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The linking and map tables go first, and Circuit and the package and directory
            // tables go later. If the later tables are referenced by foreign keys from the earlier
            // ones, PostgreSQL would refuse the drops in any other order.
            migrationBuilder.DropTable(
                name: "CircuitDesignerPackageRobotType");

            migrationBuilder.DropTable(
                name: "CircuitDesignerSystemVariable");

            migrationBuilder.DropTable(
                name: "CircuitRobotType");

            migrationBuilder.DropTable(
                name: "CompanyCircuitMap");

            migrationBuilder.DropTable(
                name: "SharedCircuit");

            migrationBuilder.DropTable(
                name: "UserCircuitMap");

            migrationBuilder.DropTable(
                name: "CircuitDesignerPackage");

            migrationBuilder.DropTable(
                name: "CircuitDesignerCompanyDirectory");

            migrationBuilder.DropTable(
                name: "CircuitDesignerUserDirectory");

            migrationBuilder.DropTable(
                name: "Circuit");

            migrationBuilder.DropTable(
                name: "CircuitDesignerPackageCategory");

            migrationBuilder.DropTable(
                name: "CircuitDesignerPackageType");
        }
    }
}
