using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class RefactorMarketingPlanning : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "MarketingPlanningCityInfo",
                schema: "FenvatoMarketingPlanning");

            // Back to a row a month: September takes the row's quantity and October the number of its month,
            // which the renames below make PlannedQuantity (PlannedDays) and Month again.
            var quantity = string.Join(" + ", Months.Select(month => $"\"{month}\""));
            var monthNumber = "CASE " + string.Concat(Months.Select((month, i) => $"WHEN \"{month}\" <> 0 THEN {i + 1} ")) + "ELSE 0 END";
            foreach (var table in TargetDetailTables)
                migrationBuilder.Sql($"UPDATE \"FenvatoMarketingPlanning\".\"{table}\" SET \"September\" = {quantity}, \"October\" = {monthNumber}");

            migrationBuilder.DropColumn(
                name: "April",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail");

            migrationBuilder.DropColumn(
                name: "August",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail");

            migrationBuilder.DropColumn(
                name: "December",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail");

            migrationBuilder.DropColumn(
                name: "February",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail");

            migrationBuilder.DropColumn(
                name: "January",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail");

            migrationBuilder.DropColumn(
                name: "July",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail");

            migrationBuilder.DropColumn(
                name: "June",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail");

            migrationBuilder.DropColumn(
                name: "March",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail");

            migrationBuilder.DropColumn(
                name: "May",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail");

            migrationBuilder.DropColumn(
                name: "November",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail");

            migrationBuilder.DropColumn(
                name: "April",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail");

            migrationBuilder.DropColumn(
                name: "August",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail");

            migrationBuilder.DropColumn(
                name: "December",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail");

            migrationBuilder.DropColumn(
                name: "February",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail");

            migrationBuilder.DropColumn(
                name: "January",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail");

            migrationBuilder.DropColumn(
                name: "July",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail");

            migrationBuilder.DropColumn(
                name: "June",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail");

            migrationBuilder.DropColumn(
                name: "March",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail");

            migrationBuilder.DropColumn(
                name: "May",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail");

            migrationBuilder.DropColumn(
                name: "November",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail");

            migrationBuilder.DropColumn(
                name: "ElizaRegionCode",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRegion");

            migrationBuilder.RenameColumn(
                name: "September",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                newName: "PlannedQuantity");

            migrationBuilder.RenameColumn(
                name: "October",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                newName: "Month");

            migrationBuilder.RenameColumn(
                name: "September",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                newName: "PlannedDays");

            migrationBuilder.RenameColumn(
                name: "October",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                newName: "Month");

            migrationBuilder.CreateTable(
                name: "MarketingPlanningCategory",
                schema: "FenvatoMarketingPlanning",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    IsObsolete = table.Column<bool>(type: "boolean", nullable: false),
                    Name = table.Column<string>(type: "character varying(250)", maxLength: 250, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MarketingPlanningCategory", x => x.ID);
                });

            migrationBuilder.CreateTable(
                schema: "FenvatoMarketingPlanning",
                name: "MarketingPlanningCityUser",
                columns: table => new
                {
                    MarketingPlanningCityID = table.Column<int>(type: "integer", nullable: false),
                    UserID = table.Column<int>(type: "integer", nullable: false),
                    IsOwnerOfCity = table.Column<bool>(type: "boolean", nullable: false),
                });

            migrationBuilder.CreateTable(
                schema: "FenvatoMarketingPlanning",
                name: "MarketingPlanningCityCategoryValue",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    MarketingPlanningCityID = table.Column<int>(type: "integer", nullable: false),
                    MarketingPlanningCategoryID = table.Column<int>(type: "integer", nullable: false),
                    Value = table.Column<bool>(type: "boolean", nullable: false),
                    Year = table.Column<int>(type: "integer", nullable: false),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MarketingPlanningCityCategoryValue", x => x.ID);
                    table.ForeignKey(
                        name: "FK_MarketingPlanningCityCategoryValue_MarketingPlanningCategor~",
                        column: x => x.MarketingPlanningCategoryID,
                        principalSchema: "FenvatoMarketingPlanning",
                        principalTable: "MarketingPlanningCategory",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_MarketingPlanningCityCategoryValue_MarketingPlanningCity_Ma~",
                        column: x => x.MarketingPlanningCityID,
                        principalSchema: "FenvatoMarketingPlanning",
                        principalTable: "MarketingPlanningCity",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_MarketingPlanningCityCategoryValue_MarketingPlanningCategor~",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningCityCategoryValue",
                column: "MarketingPlanningCategoryID");

            migrationBuilder.CreateIndex(
                name: "IX_MarketingPlanningCityCategoryValue_MarketingPlanningCityID",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningCityCategoryValue",
                column: "MarketingPlanningCityID");

            migrationBuilder.CreateIndex(
                name: "IX_MarketingPlanningCityUser_UserID",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningCityUser",
                column: "UserID");
        }
    }
}
