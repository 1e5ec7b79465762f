/*
 * Adds audit tracking to the RobotDepartmentTracking table in the RobotDepartmentTracking schema:
 * who created a row, who last updated it, and when it was last updated. Up first adds the three
 * columns, then indexes the two user-ID columns, then ties them by foreign key to User.ID in the
 * Fenvato schema. That order matters, because each index and constraint needs its column to exist
 * already. Down removes the same objects in the reverse order.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260907111634_UpdateRobotDepartmentTrackingTable")]
    public partial class UpdateRobotDepartmentTrackingTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All three new columns are nullable, so existing rows simply get NULL and the table
            // can be altered without supplying a default value.
            migrationBuilder.AddColumn<int>(
                name: "CreateUserID",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking",
                type: "integer",
                nullable: true);

            // Stored as the PostgreSQL type timestamp with time zone; unlike the two user columns,
            // it gets no index and no foreign key.
            migrationBuilder.AddColumn<DateTime>(
                name: "UpdateDate",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking",
                type: "timestamp with time zone",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "UpdateUserID",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking",
                type: "integer",
                nullable: true);

            // Indexes both user-ID columns that the foreign keys below point from, so lookups of
            // rows by user do not scan the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_RobotDepartmentTracking_CreateUserID",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking",
                column: "CreateUserID");

            migrationBuilder.CreateIndex(
                name: "IX_RobotDepartmentTracking_UpdateUserID",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking",
                column: "UpdateUserID");

            // Points at User.ID in a different schema (Fenvato), so the schema must be named on
            // both sides; a NULL CreateUserID is not checked against User.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotDepartmentTracking_User_CreateUserID",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking",
                column: "CreateUserID",
                principalSchema: "Fenvato",
                principalTable: "User",
                principalColumn: "ID");

            migrationBuilder.AddForeignKey(
                name: "FK_RobotDepartmentTracking_User_UpdateUserID",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking",
                column: "UpdateUserID",
                principalSchema: "Fenvato",
                principalTable: "User",
                principalColumn: "ID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the constraints first, then the indexes, then the columns, so nothing is
            // removed while another object still depends on it.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotDepartmentTracking_User_CreateUserID",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking");

            migrationBuilder.DropForeignKey(
                name: "FK_RobotDepartmentTracking_User_UpdateUserID",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking");

            migrationBuilder.DropIndex(
                name: "IX_RobotDepartmentTracking_CreateUserID",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking");

            migrationBuilder.DropIndex(
                name: "IX_RobotDepartmentTracking_UpdateUserID",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking");

            // Dropping these columns discards any audit values recorded since Up ran.
            migrationBuilder.DropColumn(
                name: "CreateUserID",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking");

            migrationBuilder.DropColumn(
                name: "UpdateDate",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking");

            migrationBuilder.DropColumn(
                name: "UpdateUserID",
                schema: "RobotDepartmentTracking",
                table: "RobotDepartmentTracking");
        }
    }
}
