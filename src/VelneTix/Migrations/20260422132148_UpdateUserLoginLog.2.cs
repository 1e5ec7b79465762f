/*
 * Up renames the login-log table to a snake_case name, renames its six indexes (two composite
 * indexes to shorter names, four single-column ones to snake_case) and adds six audit and metadata
 * columns. Down drops those columns and then reverses every rename. In both directions the table
 * is renamed before its indexes, and each index rename names the table as it is called at that
 * moment.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260422132148_UpdateUserLoginLog")]
    public partial class UpdateUserLoginLog : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table is renamed first, because every RenameIndex call below names the table as
            // "user_login_logs" and that name only exists after this step.
            migrationBuilder.RenameTable(name: "UserLoginLogs", newName: "user_login_logs");

            // The two composite indexes get shortened names that keep the PascalCase prefix, while
            // the four single-column indexes below are moved to snake_case names.
            migrationBuilder.RenameIndex(
                name: "IX_UserLoginLogs_UserId_RoomCode_LoginTimestamp", newName: "IX_UserLoginLogs_User_Room_Timestamp",
                table: "user_login_logs");

            migrationBuilder.RenameIndex(
                name: "IX_UserLoginLogs_UserId_DeviceId_LoginTimestamp", newName: "IX_UserLoginLogs_User_Device_Timestamp",
                table: "user_login_logs");

            migrationBuilder.RenameIndex(
                name: "IX_UserLoginLogs_UserId", newName: "IX_user_login_logs_user_id",
                table: "user_login_logs");

            migrationBuilder.RenameIndex(
                name: "IX_UserLoginLogs_RoomCode", newName: "IX_user_login_logs_room_code",
                table: "user_login_logs");

            migrationBuilder.RenameIndex(
                name: "IX_UserLoginLogs_LoginTimestamp", newName: "IX_user_login_logs_login_timestamp",
                table: "user_login_logs");

            migrationBuilder.RenameIndex(
                name: "IX_UserLoginLogs_DeviceId", newName: "IX_user_login_logs_device_id",
                table: "user_login_logs");

            // The string columns are nullable and have no default, so rows that already exist get
            // NULL in action, created_by, modified_by and source_of_entry.
            migrationBuilder.AddColumn<string>(
                name: "action",
                table: "user_login_logs",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "created_by",
                table: "user_login_logs",
                type: "varchar(128)",
                maxLength: 128,
                nullable: true);

            // This column is NOT NULL, so it needs a default for the rows that already exist. With
            // CURRENT_TIMESTAMP, PostgreSQL gives all of those rows the same time, the start of
            // the migration's transaction, rather than the time each row was created.
            migrationBuilder.AddColumn<DateTime>(
                name: "created_on",
                table: "user_login_logs",
                type: "timestamptz",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP");

            migrationBuilder.AddColumn<string>(
                name: "modified_by",
                table: "user_login_logs",
                type: "varchar(128)",
                maxLength: 128,
                nullable: true);

            // As with created_on, the database default only fills this column on inserts that
            // leave it out. Nothing in the schema updates it when a row changes.
            migrationBuilder.AddColumn<DateTime>(
                name: "modified_on",
                table: "user_login_logs",
                type: "timestamptz",
                nullable: false,
                defaultValueSql: "CURRENT_TIMESTAMP");

            // source_of_entry is the widest of the new text columns: up to 500 characters, against
            // 200 for action and 128 for the user columns.
            migrationBuilder.AddColumn<string>(
                name: "source_of_entry",
                table: "user_login_logs",
                type: "varchar(500)",
                maxLength: 500,
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The columns are dropped before the table rename while the table is still called
            // "user_login_logs". Any values written to them are lost on rollback.
            migrationBuilder.DropColumn(
                name: "action",
                table: "user_login_logs");

            migrationBuilder.DropColumn(
                name: "created_by",
                table: "user_login_logs");

            migrationBuilder.DropColumn(
                name: "created_on",
                table: "user_login_logs");

            migrationBuilder.DropColumn(
                name: "modified_by",
                table: "user_login_logs");

            migrationBuilder.DropColumn(
                name: "modified_on",
                table: "user_login_logs");

            migrationBuilder.DropColumn(
                name: "source_of_entry",
                table: "user_login_logs");

            // The table name is restored before the index renames, because those calls name the
            // table as "UserLoginLogs".
            migrationBuilder.RenameTable(name: "user_login_logs", newName: "UserLoginLogs");

            migrationBuilder.RenameIndex(
                name: "IX_user_login_logs_user_id", newName: "IX_UserLoginLogs_UserId",
                table: "UserLoginLogs");

            migrationBuilder.RenameIndex(
                name: "IX_user_login_logs_room_code", newName: "IX_UserLoginLogs_RoomCode",
                table: "UserLoginLogs");

            migrationBuilder.RenameIndex(
                name: "IX_user_login_logs_login_timestamp", newName: "IX_UserLoginLogs_LoginTimestamp",
                table: "UserLoginLogs");

            migrationBuilder.RenameIndex(
                name: "IX_user_login_logs_device_id", newName: "IX_UserLoginLogs_DeviceId",
                table: "UserLoginLogs");

            // The composite indexes get back their longer names. Every old and new index name is
            // distinct, so the order of these renames does not matter.
            migrationBuilder.RenameIndex(
                name: "IX_UserLoginLogs_User_Room_Timestamp", newName: "IX_UserLoginLogs_UserId_RoomCode_LoginTimestamp",
                table: "UserLoginLogs");

            migrationBuilder.RenameIndex(
                name: "IX_UserLoginLogs_User_Device_Timestamp", newName: "IX_UserLoginLogs_UserId_DeviceId_LoginTimestamp",
                table: "UserLoginLogs");
        }
    }
}
