/*
 * Defines a database migration: Up creates a join table linking marketing planning cities to
 * users, and Down drops that table along with seven other tables in the FenvatoMarketingPlanning
 * schema. Each call to Down removes the tables in a fixed order.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class AddMarketingPlanning : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Join table holding one row for each pairing of a marketing planning city with a
            // user.
            migrationBuilder.CreateTable(
                name: "MarketingPlanningCityUser",
                columns: table => new
                {
                    MarketingPlanningCityID = table.Column<int>(type: "integer", nullable: false),
                    UserID = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key over both columns means a given city and user can be
                    // linked only once; inserting a duplicate pair fails.
                    table.PrimaryKey("PK_MarketingPlanningCityUser", x => new { x.MarketingPlanningCityID, x.UserID });
                    // Cascade means deleting a city from
                    // FenvatoMarketingPlanning.MarketingPlanningCity also deletes every user link
                    // for that city.
                    table.ForeignKey(
                        name: "FK_MarketingPlanningCityUser_MarketingPlanningCity_MarketingPl~",
                        column: x => x.MarketingPlanningCityID,
                        principalSchema: "FenvatoMarketingPlanning",
                        principalTable: "MarketingPlanningCity",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // The user side points into a different schema, Fenvato; deleting a user there
                    // removes all of that user's city links.
                    table.ForeignKey(
                        name: "FK_MarketingPlanningCityUser_User_UserID",
                        column: x => x.UserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "MarketingPlanningCityCategoryValue",
                schema: "FenvatoMarketingPlanning");

            // Dropping this join table also removes its two foreign keys to the city and user
            // tables.
            migrationBuilder.DropTable(
                name: "MarketingPlanningCityUser",
                schema: "FenvatoMarketingPlanning");

            migrationBuilder.DropTable(
                name: "MarketingPlanningRentalTargetDetail",
                schema: "FenvatoMarketingPlanning");

            migrationBuilder.DropTable(
                name: "MarketingPlanningSalesTargetDetail",
                schema: "FenvatoMarketingPlanning");

            migrationBuilder.DropTable(
                name: "MarketingPlanningCategory",
                schema: "FenvatoMarketingPlanning");

            // This drop comes after MarketingPlanningCityUser, because that table's foreign key
            // references this one; in the reverse order the constraint would block the drop.
            migrationBuilder.DropTable(
                name: "MarketingPlanningCity",
                schema: "FenvatoMarketingPlanning");

            migrationBuilder.DropTable(
                name: "MarketingPlanningTargetPlan",
                schema: "FenvatoMarketingPlanning");

            migrationBuilder.DropTable(
                name: "MarketingPlanningRegion",
                schema: "FenvatoMarketingPlanning");
        }
    }
}
