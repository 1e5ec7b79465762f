/*
 * Adds a nullable UpdateUserID integer column to the RobotTechnicalServiceRequest and
 * RobotTechnicalService tables in the RobotTechnicalService schema, indexes each column, and links
 * each to the ID column of the Fenvato schema's User table. Up works in the order column, index,
 * foreign key, so each constraint refers to a column that already exists. Down undoes the same
 * steps in reverse, removing the foreign keys first and the columns last.
 */
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260907071538_AddUpdateUserToRobotTechnicalServiceTables")]
    public partial class AddUpdateUserToRobotTechnicalServiceTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so rows already in the table take null and no default value
            // is needed; a null also satisfies the foreign key added below.
            migrationBuilder.AddColumn<int>(
                name: "UpdateUserID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceRequest",
                type: "integer",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "UpdateUserID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalService",
                type: "integer",
                nullable: true);

            // PostgreSQL does not index the referencing side of a foreign key by itself, so this
            // index lets a delete in User find matching rows here without scanning the whole
            // table.
            migrationBuilder.CreateIndex(
                name: "IX_RobotTechnicalServiceRequest_UpdateUserID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceRequest",
                column: "UpdateUserID");

            migrationBuilder.CreateIndex(
                name: "IX_RobotTechnicalService_UpdateUserID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalService",
                column: "UpdateUserID");

            // NoAction means that deleting a User row still referenced by UpdateUserID fails,
            // rather than clearing or cascading to these rows.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotTechnicalService_User_UpdateUserID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalService",
                column: "UpdateUserID",
                principalSchema: "Fenvato",
                principalTable: "User",
                principalColumn: "ID",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_RobotTechnicalServiceRequest_User_UpdateUserID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceRequest",
                column: "UpdateUserID",
                principalSchema: "Fenvato",
                principalTable: "User",
                principalColumn: "ID",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The steps run in the reverse order of Up, so the foreign keys are gone before the
            // indexes and columns they sit on are removed.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotTechnicalService_User_UpdateUserID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalService");

            migrationBuilder.DropForeignKey(
                name: "FK_RobotTechnicalServiceRequest_User_UpdateUserID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceRequest");

            migrationBuilder.DropIndex(
                name: "IX_RobotTechnicalServiceRequest_UpdateUserID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceRequest");

            migrationBuilder.DropIndex(
                name: "IX_RobotTechnicalService_UpdateUserID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalService");

            // Dropping the columns discards any stored UpdateUserID values, so applying Up again
            // afterwards leaves every row null.
            migrationBuilder.DropColumn(
                name: "UpdateUserID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceRequest");

            migrationBuilder.DropColumn(
                name: "UpdateUserID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalService");
        }
    }
}
