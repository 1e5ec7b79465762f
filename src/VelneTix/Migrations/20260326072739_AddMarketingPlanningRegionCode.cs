/*
 * Replaces the single nullable region code column on MarketingPlanningRegion with a child table
 * that can hold several codes per region, each row tied to its region by a foreign key. Up drops
 * the old column, then creates the table and its unique index. Down drops the table and restores
 * the column. Neither direction copies values between the column and the table.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260326072739_AddMarketingPlanningRegionCode")]
    public partial class AddMarketingPlanningRegionCode : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any codes stored in it, since nothing moves them into
            // the new table first.
            migrationBuilder.DropColumn(
                name: "ElizaRegionCode",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRegion");

            migrationBuilder.CreateTable(
                name: "MarketingPlanningRegionCode",
                schema: "FenvatoMarketingPlanning",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    MarketingPlanningRegionID = table.Column<int>(type: "integer", nullable: false),
                    Code = table.Column<string>(type: "character varying(32)", maxLength: 32, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MarketingPlanningRegionCode", x => x.ID);
                    // Cascade means deleting a region also deletes all of its codes.
                    table.ForeignKey(
                        name: "FK_MarketingPlanningRegionCode_MarketingPlanningRegion_Marketi~",
                        column: x => x.MarketingPlanningRegionID,
                        principalSchema: "FenvatoMarketingPlanning",
                        principalTable: "MarketingPlanningRegion",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Uniqueness is on the pair: region 5 cannot hold "N1" twice, but region 6 may also
            // hold "N1".
            migrationBuilder.CreateIndex(
                name: "IX_MarketingPlanningRegionCode_MarketingPlanningRegionID_Code",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRegionCode",
                columns: new[] { "MarketingPlanningRegionID", "Code" },
                unique: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "MarketingPlanningRegionCode",
                schema: "FenvatoMarketingPlanning");

            // The restored column is nullable, so every existing region row gets null here.
            migrationBuilder.AddColumn<string>(
                name: "ElizaRegionCode",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRegion",
                type: "text",
                nullable: true);
        }
    }
}
