using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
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

            migrationBuilder.DropTable(
                name: "CalendarEvent",
                schema: "FenvatoCalendar");
        }
    }
}
