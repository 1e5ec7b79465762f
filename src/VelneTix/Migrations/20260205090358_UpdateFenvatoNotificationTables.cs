/*
 * Moves the four notification tables into the FenvatoNotification schema without renaming them,
 * and moves them back on rollback. Up first ensures the schema exists, then issues one RenameTable
 * per table that changes only its schema. Down reverses each move, leaving newSchema unset so each
 * table lands in the default schema.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260205090358_UpdateFenvatoNotificationTables")]
    public partial class UpdateFenvatoNotificationTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The schema must exist before any table can be moved into it, and EnsureSchema only
            // creates it when it is absent.
            migrationBuilder.EnsureSchema(
                name: "FenvatoNotification");

            // Name and newName are identical, so only the schema changes and the table keeps its
            // name and rows.
            migrationBuilder.RenameTable(
                name: "WebPushSubscriber",
                newName: "WebPushSubscriber",
                newSchema: "FenvatoNotification");

            migrationBuilder.RenameTable(
                name: "PatronMobilSubscriber",
                newName: "PatronMobilSubscriber",
                newSchema: "FenvatoNotification");

            migrationBuilder.RenameTable(
                name: "NotificationUserMap",
                newName: "NotificationUserMap",
                newSchema: "FenvatoNotification");

            migrationBuilder.RenameTable(
                name: "Notification",
                newName: "Notification",
                newSchema: "FenvatoNotification");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The FenvatoNotification schema itself is not dropped here, so it stays in place
            // after rollback.
            migrationBuilder.RenameTable(
                name: "WebPushSubscriber",
                schema: "FenvatoNotification",
                newName: "WebPushSubscriber");

            migrationBuilder.RenameTable(
                name: "PatronMobilSubscriber",
                schema: "FenvatoNotification",
                newName: "PatronMobilSubscriber");

            migrationBuilder.RenameTable(
                name: "NotificationUserMap",
                schema: "FenvatoNotification",
                newName: "NotificationUserMap");

            migrationBuilder.RenameTable(
                name: "Notification",
                schema: "FenvatoNotification",
                newName: "Notification");
        }
    }
}
