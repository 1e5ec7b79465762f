/*
 * Down removes four FenvatoCalendar tables: the description, personnel and robot tables of
 * calendar events, then CalendarEvent itself.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261022055648_AddFenvatoCalendarTables")]
    public partial class AddFenvatoCalendarTables : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "CalendarEventDescription",
                schema: "FenvatoCalendar");

            migrationBuilder.DropTable(
                name: "CalendarEventPersonel",
                schema: "FenvatoCalendar");

            migrationBuilder.DropTable(
                name: "CalendarEventRobot",
                schema: "FenvatoCalendar");

            // CalendarEvent goes last, after the three tables named for it, so any foreign key
            // they hold to it is gone first.
            migrationBuilder.DropTable(
                name: "CalendarEvent",
                schema: "FenvatoCalendar");
        }
    }
}
