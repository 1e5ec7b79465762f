/*
 * EF Core migration that adds a required boolean IsDeleted column to the
 * MarketingPlanningRegionCode table in the FenvatoMarketingPlanning schema, and drops it again on
 * rollback.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260326073159_UpdateMarketingPlanningRegionCode")]
    public partial class UpdateMarketingPlanningRegionCode : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills every existing row, so the column can be non-nullable
            // without failing on a table that already holds data.
            migrationBuilder.AddColumn<bool>(
                name: "IsDeleted",
                table: "MarketingPlanningRegionCode",
                type: "boolean",
                nullable: false,
                defaultValue: false,
                schema: "FenvatoMarketingPlanning");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any IsDeleted flags written since Up ran.
            migrationBuilder.DropColumn(
                name: "IsDeleted",
                table: "MarketingPlanningRegionCode",
                schema: "FenvatoMarketingPlanning");
        }
    }
}
