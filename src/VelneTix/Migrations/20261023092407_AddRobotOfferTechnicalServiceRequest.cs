/*
 * Links robot offers to technical service requests. Up adds a nullable
 * RobotTechnicalServiceRequestID to FenvatoRobotProduct.RobotOffer, indexes it, and adds a foreign
 * key to RobotTechnicalService.RobotTechnicalServiceRequest's ID. Down removes the three in
 * reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261023092407_AddRobotOfferTechnicalServiceRequest")]
    public partial class AddRobotOfferTechnicalServiceRequest : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing offers stay valid with NULL and the foreign key added below
            // has nothing to check for them.
            migrationBuilder.AddColumn<int>(
                name: "RobotTechnicalServiceRequestID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer",
                type: "integer",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_RobotOffer_RobotTechnicalServiceRequestID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer",
                column: "RobotTechnicalServiceRequestID");

            // The name is cut to 63 characters, PostgreSQL's identifier limit, and ends in ~. Down
            // must use exactly this string to find the constraint.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotOffer_RobotTechnicalServiceRequest_RobotTechnicalServi~",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer",
                column: "RobotTechnicalServiceRequestID",
                principalSchema: "RobotTechnicalService",
                principalTable: "RobotTechnicalServiceRequest",
                principalColumn: "ID");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_RobotOffer_RobotTechnicalServiceRequest_RobotTechnicalServi~",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer");

            migrationBuilder.DropIndex(
                name: "IX_RobotOffer_RobotTechnicalServiceRequestID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer");

            migrationBuilder.DropColumn(
                name: "RobotTechnicalServiceRequestID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer");
        }

        /// <summary>
        /// Calls the base constructor explicitly; it behaves the same as the default constructor.
        /// </summary>
        public AddRobotOfferTechnicalServiceRequest()
            : base()
        {
        }
    }
}
