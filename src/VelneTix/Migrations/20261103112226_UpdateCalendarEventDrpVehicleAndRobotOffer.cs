/*
 * Evolves the PostgreSQL schema through Entity Framework Core's migration API: Up adds optional
 * location and company columns to CalendarEvent, a required Name to DrpVehicle, and an optional
 * DrpVisitPointID link on RobotOffer, plus a new CalendarEventVehicle link table between calendar
 * events and vehicles. Up creates columns and tables first, then indexes, then foreign keys, since
 * each constraint needs its column in place. Down undoes the same changes, removing constraints
 * before the columns they depend on.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261103112226_UpdateCalendarEventDrpVehicleAndRobotOffer")]
    public partial class UpdateCalendarEventDrpVehicleAndRobotOffer : Migration
    {
        /// <summary>
        /// Applies the schema changes; run by the migrations tooling when the database is brought
        /// up to this migration.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing offers stay valid without a visit point, and many rows can
            // hold NULL despite the unique index created further down.
            migrationBuilder.AddColumn<int>(
                name: "DrpVisitPointID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer",
                type: "integer",
                nullable: true);

            // Declared non-nullable, so the database needs a default to fill this column on rows
            // that already exist when it is added.
            migrationBuilder.AddColumn<string>(
                name: "Name",
                schema: "DorleVel",
                table: "DrpVehicle",
                type: "text",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<int>(
                name: "CityID",
                schema: "FenvatoCalendar",
                table: "CalendarEvent",
                type: "integer",
                nullable: true);

            // The 250 limit shows up both in the column type and in maxLength, which keeps the
            // model and the database column in step.
            migrationBuilder.AddColumn<string>(
                name: "CompanyName",
                schema: "FenvatoCalendar",
                table: "CalendarEvent",
                type: "character varying(250)",
                maxLength: 250,
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "CountryID",
                schema: "FenvatoCalendar",
                table: "CalendarEvent",
                type: "integer",
                nullable: true);

            // Link table for a many-to-many relation between calendar events and vehicles, one row
            // per pairing, with its own surrogate ID.
            migrationBuilder.CreateTable(
                name: "CalendarEventVehicle",
                schema: "FenvatoCalendar",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    CalendarEventID = table.Column<int>(type: "integer", nullable: false),
                    VehicleID = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CalendarEventVehicle", x => x.ID);
                    // Cascade means deleting a calendar event removes its vehicle links instead of
                    // the delete being blocked.
                    table.ForeignKey(
                        name: "FK_CalendarEventVehicle_CalendarEvent_CalendarEventID",
                        column: x => x.CalendarEventID,
                        principalSchema: "FenvatoCalendar",
                        principalTable: "CalendarEvent",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // Crosses schemas to the DrpVehicle table; deleting a vehicle likewise
                    // cascades to its links.
                    table.ForeignKey(
                        name: "FK_CalendarEventVehicle_DrpVehicle_VehicleID",
                        column: x => x.VehicleID,
                        principalSchema: "DorleVel",
                        principalTable: "DrpVehicle",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // The filter makes uniqueness apply only to offers with a visit point that are not
            // marked deleted. A visit point can therefore back at most one live offer, while
            // deleted offers may keep pointing to it. The filter expects an IsDeleted column on
            // RobotOffer.
            migrationBuilder.CreateIndex(
                name: "IX_RobotOffer_DrpVisitPointID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer",
                column: "DrpVisitPointID",
                unique: true,
                filter: "\"DrpVisitPointID\" IS NOT NULL AND \"IsDeleted\" = false");

            migrationBuilder.CreateIndex(
                name: "IX_CalendarEvent_CityID",
                schema: "FenvatoCalendar",
                table: "CalendarEvent",
                column: "CityID");

            migrationBuilder.CreateIndex(
                name: "IX_CalendarEvent_CountryID",
                schema: "FenvatoCalendar",
                table: "CalendarEvent",
                column: "CountryID");

            // Unique pair, so the same vehicle cannot be linked to one event twice; with
            // CalendarEventID as the leading column it also serves lookups by event alone.
            migrationBuilder.CreateIndex(
                name: "IX_CalendarEventVehicle_CalendarEventID_VehicleID",
                schema: "FenvatoCalendar",
                table: "CalendarEventVehicle",
                columns: new[] { "CalendarEventID", "VehicleID" },
                unique: true);

            // Separate index for lookups by vehicle, which the composite index cannot serve
            // because VehicleID is not its leading column.
            migrationBuilder.CreateIndex(
                name: "IX_CalendarEventVehicle_VehicleID",
                schema: "FenvatoCalendar",
                table: "CalendarEventVehicle",
                column: "VehicleID");

            // No onDelete is passed here or in the two keys below, so the library's default
            // referential action applies, unlike the cascading keys on the link table.
            migrationBuilder.AddForeignKey(
                name: "FK_CalendarEvent_City_CityID",
                schema: "FenvatoCalendar",
                table: "CalendarEvent",
                column: "CityID",
                principalSchema: "RobotLocation",
                principalTable: "City",
                principalColumn: "ID");

            migrationBuilder.AddForeignKey(
                name: "FK_CalendarEvent_Country_CountryID",
                schema: "FenvatoCalendar",
                table: "CalendarEvent",
                column: "CountryID",
                principalSchema: "RobotLocation",
                principalTable: "Country",
                principalColumn: "ID");

            migrationBuilder.AddForeignKey(
                name: "FK_RobotOffer_DrpVisitPoint_DrpVisitPointID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer",
                column: "DrpVisitPointID",
                principalSchema: "DorleVel",
                principalTable: "DrpVisitPoint",
                principalColumn: "ID");
        }

        /// <summary>
        /// Reverts Up, leaving the schema as it was before this migration.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Foreign keys go first because they depend on the indexes and columns dropped after
            // them.
            migrationBuilder.DropForeignKey(
                name: "FK_CalendarEvent_City_CityID",
                schema: "FenvatoCalendar",
                table: "CalendarEvent");

            migrationBuilder.DropForeignKey(
                name: "FK_CalendarEvent_Country_CountryID",
                schema: "FenvatoCalendar",
                table: "CalendarEvent");

            migrationBuilder.DropForeignKey(
                name: "FK_RobotOffer_DrpVisitPoint_DrpVisitPointID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer");

            // Dropping the table also removes its own keys and indexes, so they need no separate
            // drop steps.
            migrationBuilder.DropTable(
                name: "CalendarEventVehicle",
                schema: "FenvatoCalendar");

            // Indexes are dropped before their columns are removed further down.
            migrationBuilder.DropIndex(
                name: "IX_RobotOffer_DrpVisitPointID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer");

            migrationBuilder.DropIndex(
                name: "IX_CalendarEvent_CityID",
                schema: "FenvatoCalendar",
                table: "CalendarEvent");

            migrationBuilder.DropIndex(
                name: "IX_CalendarEvent_CountryID",
                schema: "FenvatoCalendar",
                table: "CalendarEvent");

            // Dropping these columns discards any data written to them since Up ran; running Up
            // again brings them back empty or with their defaults.
            migrationBuilder.DropColumn(
                name: "DrpVisitPointID",
                schema: "FenvatoRobotProduct",
                table: "RobotOffer");

            migrationBuilder.DropColumn(
                name: "Name",
                schema: "DorleVel",
                table: "DrpVehicle");

            migrationBuilder.DropColumn(
                name: "CityID",
                schema: "FenvatoCalendar",
                table: "CalendarEvent");

            migrationBuilder.DropColumn(
                name: "CompanyName",
                schema: "FenvatoCalendar",
                table: "CalendarEvent");

            migrationBuilder.DropColumn(
                name: "CountryID",
                schema: "FenvatoCalendar",
                table: "CalendarEvent");
        }
    }
}
