/*
 * Moves the foreign key on MarketingPlanningCity from the MarketingPlanningRegion table to
 * MarketingPlanningRegionCode, and renames the column and its index to match. Up and Down each
 * drop the key, rename, then add a key back. Column values are kept, so every existing value must
 * already be an ID in the new principal table, or adding the key fails.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260326114311_FixMarketingPlanningRegionCode")]
    public partial class FixMarketingPlanningRegionCode : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The name must exactly match the constraint in the database, including its truncated
            // form, or the drop fails.
            migrationBuilder.DropForeignKey(
                name: "FK_MarketingPlanningCity_MarketingPlanningRegion_MarketingPlan~",
                table: "MarketingPlanningCity",
                schema: "FenvatoMarketingPlanning");

            // A rename keeps the stored values, so each city keeps its old region ID, now read as
            // a region code ID.
            migrationBuilder.RenameColumn(
                name: "MarketingPlanningRegionID",
                table: "MarketingPlanningCity",
                newName: "MarketingPlanningRegionCodeID",
                schema: "FenvatoMarketingPlanning");

            // The renamed index keeps the name that EF Core's naming convention gives an index on
            // the new column.
            migrationBuilder.RenameIndex(
                name: "IX_MarketingPlanningCity_MarketingPlanningRegionID",
                table: "MarketingPlanningCity",
                newName: "IX_MarketingPlanningCity_MarketingPlanningRegionCodeID",
                schema: "FenvatoMarketingPlanning");

            // With Cascade, deleting a MarketingPlanningRegionCode row also deletes the cities
            // that reference it.
            migrationBuilder.AddForeignKey(
                name: "FK_MarketingPlanningCity_MarketingPlanningRegionCode_Marketing~",
                table: "MarketingPlanningCity",
                column: "MarketingPlanningRegionCodeID",
                principalTable: "MarketingPlanningRegionCode",
                schema: "FenvatoMarketingPlanning",
                principalSchema: "FenvatoMarketingPlanning",
                principalColumn: "ID",
                onUpdate: ReferentialAction.NoAction,
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Undoes Up in the same order: drop the new key, rename back, then restore the old key.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_MarketingPlanningCity_MarketingPlanningRegionCode_Marketing~",
                table: "MarketingPlanningCity",
                schema: "FenvatoMarketingPlanning");

            migrationBuilder.RenameColumn(
                name: "MarketingPlanningRegionCodeID",
                table: "MarketingPlanningCity",
                newName: "MarketingPlanningRegionID",
                schema: "FenvatoMarketingPlanning");

            migrationBuilder.RenameIndex(
                name: "IX_MarketingPlanningCity_MarketingPlanningRegionCodeID",
                table: "MarketingPlanningCity",
                newName: "IX_MarketingPlanningCity_MarketingPlanningRegionID",
                schema: "FenvatoMarketingPlanning");

            // Succeeds only if every stored value still exists as an ID in
            // MarketingPlanningRegion.
            migrationBuilder.AddForeignKey(
                name: "FK_MarketingPlanningCity_MarketingPlanningRegion_MarketingPlan~",
                table: "MarketingPlanningCity",
                column: "MarketingPlanningRegionID",
                principalTable: "MarketingPlanningRegion",
                schema: "FenvatoMarketingPlanning",
                principalSchema: "FenvatoMarketingPlanning",
                principalColumn: "ID",
                onUpdate: ReferentialAction.NoAction,
                onDelete: ReferentialAction.Cascade);
        }
    }
}
