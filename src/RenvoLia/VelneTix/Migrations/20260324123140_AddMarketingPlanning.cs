namespace VelneTix.Migrations;

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

public partial class AddMarketingPlanning : Migration {
  protected override void Down(MigrationBuilder migrationBuilder) {
    migrationBuilder.DropTable(
      name: "MarketingPlanningCityCategoryValue",
      schema: "FenvatoMarketingPlanning");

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
