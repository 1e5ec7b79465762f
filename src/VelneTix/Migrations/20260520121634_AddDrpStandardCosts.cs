/*
 * An Entity Framework Core migration for PostgreSQL that reshapes route planning data in the
 * "DorleVel" schema. Up replaces two boolean accommodation flags on DrpRouteStep with cost and
 * day-count columns, and adds a total distance to DrpRoute. It also creates join tables linking
 * routes to users and to vehicles, plus a standard-cost table keyed by year. Down reverses each
 * change. The attributes tie the migration to FenvatoDBContext, and EF Core orders migrations by
 * the timestamp-prefixed id.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace VelneTix.Migrations;

/// <inheritdoc />
[DbContext(typeof(FenvatoDBContext))]
[Migration("20260520121634_AddDrpStandardCosts")]
public partial class AddDrpStandardCosts : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Dropping the two flag columns discards their stored values. Down re-adds them as false
        // on every row, so a rollback does not bring back earlier data.
        migrationBuilder.DropColumn(
            name: "IsAccommodationAfterJob",
            schema: "DorleVel",
            table: "DrpRouteStep");

        migrationBuilder.DropColumn(
            name: "IsAccommodationBeforeJob",
            schema: "DorleVel",
            table: "DrpRouteStep");

        // A NOT NULL column cannot be added to a populated table without a value, so existing
        // steps get 0 here. numeric(18,2) keeps two decimal places, so 1234.567 is stored as
        // 1234.57.
        migrationBuilder.AddColumn<decimal>(
            name: "AccommodationCost",
            schema: "DorleVel",
            table: "DrpRouteStep",
            type: "numeric(18,2)",
            nullable: false,
            defaultValue: 0m);

        // Existing steps start with 0 accommodation days, matching the 0 cost set just above.
        migrationBuilder.AddColumn<int>(
            name: "AccommodationDays",
            schema: "DorleVel",
            table: "DrpRouteStep",
            type: "integer",
            nullable: false,
            defaultValue: 0);

        migrationBuilder.AddColumn<decimal>(
            name: "MealCost",
            schema: "DorleVel",
            table: "DrpRouteStep",
            type: "numeric(18,2)",
            nullable: false,
            defaultValue: 0m);

        // This column goes on DrpRoute itself, not on its steps. Existing routes read 0.0 until
        // something writes a real distance.
        migrationBuilder.AddColumn<double>(
            name: "TotalDistanceKm",
            schema: "DorleVel",
            table: "DrpRoute",
            type: "double precision",
            nullable: false,
            defaultValue: 0.0);

        // Each link row has its own identity key rather than a composite key. Nothing in this
        // migration makes the route/user pair unique, so the same pair can be stored twice.
        migrationBuilder.CreateTable(
            name: "DrpRoutePersonel",
            schema: "DorleVel",
            columns: table => new
            {
                ID = table.Column<int>(type: "integer", nullable: false)
                    .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                DrpRouteID = table.Column<int>(type: "integer", nullable: false),
                PersonelID = table.Column<int>(type: "integer", nullable: false)
            },
            constraints: table =>
            {
                // The ID uses IdentityByDefaultColumn, so PostgreSQL generates it unless an insert
                // supplies one explicitly.
                table.PrimaryKey("PK_DrpRoutePersonel", x => x.ID);
                // Cascade delete means removing a route also removes its personnel links.
                table.ForeignKey(
                    name: "FK_DrpRoutePersonel_DrpRoute_DrpRouteID",
                    column: x => x.DrpRouteID,
                    principalSchema: "DorleVel",
                    principalTable: "DrpRoute",
                    principalColumn: "ID",
                    onDelete: ReferentialAction.Cascade);
                // This key crosses into the "Fenvato" schema, so the User table there must already
                // exist when Up runs. Deleting a user cascades to their route links.
                table.ForeignKey(
                    name: "FK_DrpRoutePersonel_User_PersonelID",
                    column: x => x.PersonelID,
                    principalSchema: "Fenvato",
                    principalTable: "User",
                    principalColumn: "ID",
                    onDelete: ReferentialAction.Cascade);
            });

        migrationBuilder.CreateTable(
            name: "DrpRouteVehicle",
            schema: "DorleVel",
            columns: table => new
            {
                ID = table.Column<int>(type: "integer", nullable: false)
                    .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                DrpRouteID = table.Column<int>(type: "integer", nullable: false),
                VehicleID = table.Column<int>(type: "integer", nullable: false)
            },
            constraints: table =>
            {
                // The vehicle join table mirrors the personnel one: a surrogate identity key and
                // no uniqueness over the pair.
                table.PrimaryKey("PK_DrpRouteVehicle", x => x.ID);
                table.ForeignKey(
                    name: "FK_DrpRouteVehicle_DrpRoute_DrpRouteID",
                    column: x => x.DrpRouteID,
                    principalSchema: "DorleVel",
                    principalTable: "DrpRoute",
                    principalColumn: "ID",
                    onDelete: ReferentialAction.Cascade);
                // Deleting a DrpVehicle row removes every route link that points to it.
                table.ForeignKey(
                    name: "FK_DrpRouteVehicle_DrpVehicle_VehicleID",
                    column: x => x.VehicleID,
                    principalSchema: "DorleVel",
                    principalTable: "DrpVehicle",
                    principalColumn: "ID",
                    onDelete: ReferentialAction.Cascade);
            });

        // Holds meal and accommodation rates per year. The unique index created last allows only
        // one row per Year.
        migrationBuilder.CreateTable(
            name: "DrpStandardCost",
            schema: "DorleVel",
            columns: table => new
            {
                ID = table.Column<int>(type: "integer", nullable: false)
                    .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                Year = table.Column<int>(type: "integer", nullable: false),
                MealCost = table.Column<decimal>(type: "numeric(18,2)", nullable: false),
                AccommodationCost = table.Column<decimal>(type: "numeric(18,2)", nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_DrpStandardCost", x => x.ID);
            });

        // Each foreign key column gets its own non-unique index, which serves joins and the row
        // lookups that cascade deletes perform.
        migrationBuilder.CreateIndex(
            name: "IX_DrpRoutePersonel_DrpRouteID",
            schema: "DorleVel",
            table: "DrpRoutePersonel",
            column: "DrpRouteID");

        migrationBuilder.CreateIndex(
            name: "IX_DrpRoutePersonel_PersonelID",
            schema: "DorleVel",
            table: "DrpRoutePersonel",
            column: "PersonelID");

        migrationBuilder.CreateIndex(
            name: "IX_DrpRouteVehicle_DrpRouteID",
            schema: "DorleVel",
            table: "DrpRouteVehicle",
            column: "DrpRouteID");

        migrationBuilder.CreateIndex(
            name: "IX_DrpRouteVehicle_VehicleID",
            schema: "DorleVel",
            table: "DrpRouteVehicle",
            column: "VehicleID");

        // With unique set, inserting a second row for the same Year (e.g. two rows for 2025) fails
        // with a constraint violation.
        migrationBuilder.CreateIndex(
            name: "IX_DrpStandardCost_Year",
            schema: "DorleVel",
            table: "DrpStandardCost",
            column: "Year",
            unique: true);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping these tables also drops their indexes and foreign keys. Nothing else references
        // them, so their drop order does not matter.
        migrationBuilder.DropTable(
            name: "DrpRoutePersonel",
            schema: "DorleVel");

        migrationBuilder.DropTable(
            name: "DrpRouteVehicle",
            schema: "DorleVel");

        migrationBuilder.DropTable(
            name: "DrpStandardCost",
            schema: "DorleVel");

        // These drops remove the cost, day and distance values written since Up ran, and that data
        // is lost on rollback.
        migrationBuilder.DropColumn(
            name: "AccommodationCost",
            schema: "DorleVel",
            table: "DrpRouteStep");

        migrationBuilder.DropColumn(
            name: "AccommodationDays",
            schema: "DorleVel",
            table: "DrpRouteStep");

        migrationBuilder.DropColumn(
            name: "MealCost",
            schema: "DorleVel",
            table: "DrpRouteStep");

        migrationBuilder.DropColumn(
            name: "TotalDistanceKm",
            schema: "DorleVel",
            table: "DrpRoute");

        // The restored flags are NOT NULL with default false, so every existing step reads false
        // after a rollback.
        migrationBuilder.AddColumn<bool>(
            name: "IsAccommodationAfterJob",
            schema: "DorleVel",
            table: "DrpRouteStep",
            type: "boolean",
            nullable: false,
            defaultValue: false);

        migrationBuilder.AddColumn<bool>(
            name: "IsAccommodationBeforeJob",
            schema: "DorleVel",
            table: "DrpRouteStep",
            type: "boolean",
            nullable: false,
            defaultValue: false);
    }
}
