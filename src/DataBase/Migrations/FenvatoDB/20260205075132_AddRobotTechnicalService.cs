using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class AddRobotTechnicalService : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            
            migrationBuilder.DropTable(name: "RobotTechnicalService",schema: "RobotTechnicalService");
            migrationBuilder.DropTable(name: "RobotTechnicalServiceProcess",schema: "RobotTechnicalService");
            migrationBuilder.DropTable(name: "RobotTechnicalServiceReceivedMeterial", schema: "RobotTechnicalService");
            migrationBuilder.DropTable(name: "RobotTechnicalServiceRequestFile", schema: "RobotTechnicalService");
            migrationBuilder.DropTable(name: "RobotTechnicalServiceRequest", schema: "RobotTechnicalService");
           
        }
    }
}
