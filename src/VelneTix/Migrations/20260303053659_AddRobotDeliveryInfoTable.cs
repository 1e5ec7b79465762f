using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    public partial class AddRobotDeliveryInfoTable : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "RobotDeliveryInfoFile");

            migrationBuilder.DropTable(
                name: "RobotDeliveryInfo");
        }
    }
}
