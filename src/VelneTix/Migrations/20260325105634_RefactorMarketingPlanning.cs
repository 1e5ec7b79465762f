#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260325105634_RefactorMarketingPlanning")]
    public partial class RefactorMarketingPlanning : Migration
    {
        // The month columns, and the two tables that held a row a month before this migration (Up and Down use both).
        private static readonly string[] Months = System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.MonthNames.Take(12).ToArray();
        private static readonly string[] TargetDetailTables = { "MarketingPlanningSalesTargetDetail", "MarketingPlanningRentalTargetDetail" };

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "MarketingPlanningCityCategoryValue",
                schema: "FenvatoMarketingPlanning");

            migrationBuilder.DropTable(
                name: "MarketingPlanningCityUser",
                schema: "FenvatoMarketingPlanning");

            migrationBuilder.DropTable(
                name: "MarketingPlanningCategory",
                schema: "FenvatoMarketingPlanning");

            migrationBuilder.RenameColumn(
                name: "PlannedQuantity",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                newName: "September");

            migrationBuilder.RenameColumn(
                name: "Month",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                newName: "October");

            migrationBuilder.RenameColumn(
                name: "PlannedDays",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                newName: "September");

            migrationBuilder.RenameColumn(
                name: "Month",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                newName: "October");

            migrationBuilder.AddColumn<int>(
                name: "April",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "August",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "December",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "February",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "January",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "July",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "June",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "March",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "May",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "November",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningSalesTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "April",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "August",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "December",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "February",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "January",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "July",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "June",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "March",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "May",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "November",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRentalTargetDetail",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            // The renames above leave each row's planned quantity (days) in September and its month number in October:
            // the quantity moves to the column of its month, and the other months are 0.
            var byMonth = string.Join(", ", Months.Select((month, i) => $"\"{month}\" = CASE WHEN \"October\" = {i + 1} THEN \"September\" ELSE 0 END"));
            foreach (var table in TargetDetailTables)
                migrationBuilder.Sql($"UPDATE \"FenvatoMarketingPlanning\".\"{table}\" SET {byMonth}");

            migrationBuilder.AddColumn<string>(
                name: "ElizaRegionCode",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRegion",
                type: "text",
                nullable: true);

            migrationBuilder.CreateTable(
                name: "MarketingPlanningCityInfo",
                schema: "FenvatoMarketingPlanning",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    MarketingPlanningCityID = table.Column<int>(type: "integer", nullable: false),
                    UserID = table.Column<int>(type: "integer", nullable: false),
                    Variable14 = table.Column<int>(type: "integer", nullable: false),
                    Variable20 = table.Column<int>(type: "integer", nullable: false),
                    Variable21 = table.Column<int>(type: "integer", nullable: false),
                    Variable22 = table.Column<int>(type: "integer", nullable: false),
                    Variable35 = table.Column<int>(type: "integer", nullable: false),
                    Variable52 = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MarketingPlanningCityInfo", x => x.ID);
                    table.ForeignKey(
                        name: "FK_MarketingPlanningCityInfo_MarketingPlanningCity_MarketingPl~",
                        column: x => x.MarketingPlanningCityID,
                        principalSchema: "FenvatoMarketingPlanning",
                        principalTable: "MarketingPlanningCity",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_MarketingPlanningCityInfo_User_UserID",
                        column: x => x.UserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_MarketingPlanningCityInfo_MarketingPlanningCityID",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningCityInfo",
                column: "MarketingPlanningCityID");

            migrationBuilder.CreateIndex(
                name: "IX_MarketingPlanningCityInfo_UserID",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningCityInfo",
                column: "UserID");
        }
    }
}
