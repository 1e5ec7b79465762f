/*
 * Down removes five tables of the RobotTechnicalService schema, ending with
 * RobotTechnicalServiceRequest.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260205075132_AddRobotTechnicalService")]
    public partial class AddRobotTechnicalService : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            
            migrationBuilder.DropTable(name: "RobotTechnicalService",schema: "RobotTechnicalService");
            migrationBuilder.DropTable(name: "RobotTechnicalServiceProcess",schema: "RobotTechnicalService");
            migrationBuilder.DropTable(name: "RobotTechnicalServiceReceivedMeterial", schema: "RobotTechnicalService");
            migrationBuilder.DropTable(name: "RobotTechnicalServiceRequestFile", schema: "RobotTechnicalService");
            // Dropped last. RobotOffer's foreign key to this table, added by
            // AddRobotOfferTechnicalServiceRequest, is removed by that later migration's Down,
            // which runs first when rolling back past both.
            migrationBuilder.DropTable(name: "RobotTechnicalServiceRequest", schema: "RobotTechnicalService");
           
        }
    }
}
