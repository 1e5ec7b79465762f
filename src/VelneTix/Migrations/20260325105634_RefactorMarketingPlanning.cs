/*
 * Reshapes the marketing planning schema in PostgreSQL through EF Core. Up deletes the
 * city-category value, city-user and category tables with their rows, and turns the sales and
 * rental target detail tables from one row per month into one integer column per month. It also
 * adds a nullable region code and creates a city info table keyed to a city and a user. For the
 * monthly change, Up renames the old quantity and month columns to September and October, adds the
 * other ten months at 0, then runs one UPDATE per table to move each quantity into its month's
 * column. Down folds the months back into a total and a month number before dropping them, renames
 * the two columns back, and recreates the deleted tables without their former rows.
 */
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
        /// <summary>
        /// Months holds January to December in that order, because the invariant MonthNames array
        /// has thirteen entries and Take(12) keeps the first twelve; position i stands for month
        /// number i + 1 in both SQL statements, and the names must match the column names used
        /// below. Both tables get the same renames, the same columns and the same UPDATE.
        /// </summary>
        private static readonly string[] TargetDetailTables = { "MarketingPlanningSalesTargetDetail", "MarketingPlanningRentalTargetDetail" };

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // CityCategoryValue is dropped before MarketingPlanningCategory because it holds a
            // foreign key to that table, as Down's recreation shows, and PostgreSQL refuses to
            // drop a table that another table's constraint still references. The rows of all three
            // tables are deleted here and are not kept anywhere.
            migrationBuilder.DropTable(
                name: "MarketingPlanningCityCategoryValue",
                schema: "FenvatoMarketingPlanning");

            migrationBuilder.DropTable(
                name: "MarketingPlanningCityUser",
                schema: "FenvatoMarketingPlanning");

            migrationBuilder.DropTable(
                name: "MarketingPlanningCategory",
                schema: "FenvatoMarketingPlanning");

            // Renaming keeps the existing values in place, so the UPDATE further down can still
            // read each row's quantity from September and its month number from October. That is
            // why September and October are never added with AddColumn below; they keep whatever
            // type and nullability the old columns had.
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

            // The rental table gets the same treatment, with PlannedDays as the quantity that
            // lands in September.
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

            // The remaining ten months are added as non-null integers defaulting to 0, so existing
            // rows start at 0 and the UPDATE only overwrites them. They must exist before that
            // UPDATE, which assigns all twelve month columns.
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

            // The rental table receives the same ten columns as the sales table, because the
            // UPDATE loop treats both tables alike and names every month in each.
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
            // PostgreSQL evaluates every SET expression against the row as it was before the
            // UPDATE, so "September" and "October" on the right still mean quantity and month
            // number even though both are also assigned. Example: September = 40 and October = 3
            // gives March = 40 and 0 in every other month, September and October included; with
            // October = 10 the row gets October = 40 and September = 0. A month number outside 1
            // to 12 leaves all twelve columns at 0. Rows are not merged, so each old row stays
            // separate with at most one non-zero month.
            foreach (var table in TargetDetailTables)
                migrationBuilder.Sql($"UPDATE \"FenvatoMarketingPlanning\".\"{table}\" SET {byMonth}");

            // ElizaRegionCode is nullable with no default, so existing regions get NULL. Down
            // drops the column and its values with it.
            migrationBuilder.AddColumn<string>(
                name: "ElizaRegionCode",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRegion",
                type: "text",
                nullable: true);

            // Each CityInfo row ties one MarketingPlanningCity to one User and carries six
            // required integers. ID is an identity column generated by default, so inserts may
            // leave it out.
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
                    // The trailing ~ marks a name shortened to PostgreSQL's 63-character
                    // identifier limit, and it is the constraint's actual name in the database.
                    // Deleting a city deletes its CityInfo rows.
                    table.ForeignKey(
                        name: "FK_MarketingPlanningCityInfo_MarketingPlanningCity_MarketingPl~",
                        column: x => x.MarketingPlanningCityID,
                        principalSchema: "FenvatoMarketingPlanning",
                        principalTable: "MarketingPlanningCity",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // User lives in the Fenvato schema, not FenvatoMarketingPlanning, so the
                    // principal schema is named here. Cascade means removing a user also removes
                    // that user's CityInfo rows.
                    table.ForeignKey(
                        name: "FK_MarketingPlanningCityInfo_User_UserID",
                        column: x => x.UserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // PostgreSQL does not index foreign key columns on its own, so both key columns get an
            // index here for lookups by city or user and for the cascading deletes.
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

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // CityInfo rows are lost on rollback; nothing copies them into the tables recreated at
            // the end.
            migrationBuilder.DropTable(
                name: "MarketingPlanningCityInfo",
                schema: "FenvatoMarketingPlanning");

            // Back to a row a month: September takes the row's quantity and October the number of its month,
            // which the renames below make PlannedQuantity (PlannedDays) and Month again.
            var quantity = string.Join(" + ", Months.Select(month => $"\"{month}\""));
            // quantity adds all twelve month columns, and monthNumber picks the earliest month,
            // January first, whose value is not 0. Example: March = 40 alone gives September = 40
            // and October = 3. March = 40 with July = 10 gives September = 50 and October = 3, so
            // a row with several months set collapses under its earliest month. A row of zeros
            // gets 0 and 0, and a negative value counts as set because the test is <> 0.
            var monthNumber = "CASE " + string.Concat(Months.Select((month, i) => $"WHEN \"{month}\" <> 0 THEN {i + 1} ")) + "ELSE 0 END";
            // As in Up, the right-hand sides read the row before the UPDATE, so "September" and
            // "October" inside the sum and the CASE are still monthly values, not the new total.
            // This must run before the DropColumn calls below, which remove ten of the columns it
            // reads.
            foreach (var table in TargetDetailTables)
                migrationBuilder.Sql($"UPDATE \"FenvatoMarketingPlanning\".\"{table}\" SET \"September\" = {quantity}, \"October\" = {monthNumber}");

            // Dropping the ten months discards their values; only the total and month number
            // already folded into September and October survive the rollback.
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

            // The rental table loses the same ten columns, which its UPDATE above has already
            // folded into September and October.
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

            // Region codes are lost with this column, and running Up again brings the column back
            // holding NULL.
            migrationBuilder.DropColumn(
                name: "ElizaRegionCode",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningRegion");

            // Renaming comes last because the UPDATE above addresses these columns as September
            // and October. Run earlier, that SQL would name columns that no longer exist.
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

            // Category is created before CityCategoryValue because the latter's foreign key points
            // at it. Name is required and capped at 250 characters, and all three recreated tables
            // start with no rows.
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

            // CityUser is recreated with its three columns and gets an index on UserID at the end.
            migrationBuilder.CreateTable(
                schema: "FenvatoMarketingPlanning",
                name: "MarketingPlanningCityUser",
                columns: table => new
                {
                    MarketingPlanningCityID = table.Column<int>(type: "integer", nullable: false),
                    UserID = table.Column<int>(type: "integer", nullable: false),
                    IsOwnerOfCity = table.Column<bool>(type: "boolean", nullable: false),
                });

            // Each value row links a city and a category for a Year with a boolean Value. Both
            // keys cascade, so deleting either parent deletes the row.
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
                    // Like the CityInfo key in Up, this name ends in ~ because it was shortened to
                    // PostgreSQL's identifier limit.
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

            // Both key columns of CityCategoryValue are indexed, as CityInfo's are in Up, because
            // PostgreSQL does not index foreign key columns by itself.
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

            // CityUser is indexed on UserID alone, which serves lookups by user.
            migrationBuilder.CreateIndex(
                name: "IX_MarketingPlanningCityUser_UserID",
                schema: "FenvatoMarketingPlanning",
                table: "MarketingPlanningCityUser",
                column: "UserID");
        }
    }
}
