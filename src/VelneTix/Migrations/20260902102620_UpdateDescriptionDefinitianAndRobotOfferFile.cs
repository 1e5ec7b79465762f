/*
 * Entity Framework Core migration that adds optional "last modified" tracking to the
 * RobotOfferFile table in the FenvatoRobotProduct schema. Up adds a modification timestamp and a
 * modifying-user column, indexes the user column, and links it to Fenvato.User.ID with a foreign
 * key. Down undoes these steps in reverse order.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260902102620_UpdateDescriptionDefinitianAndRobotOfferFile")]
    public partial class UpdateDescriptionDefinitianAndRobotOfferFile : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rows need no default value. "timestamp with time
            // zone" is a PostgreSQL type.
            migrationBuilder.AddColumn<DateTime>(
                name: "ModifiedDate",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferFile",
                type: "timestamp with time zone",
                nullable: true);

            // The column is nullable, so rows with no recorded modifier stay valid.
            migrationBuilder.AddColumn<int>(
                name: "ModifiedUserId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferFile",
                type: "integer",
                nullable: true);

            // This index on the new foreign-key column speeds lookups and joins by modifying user.
            migrationBuilder.CreateIndex(
                name: "IX_RobotOfferFile_ModifiedUserId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferFile",
                column: "ModifiedUserId");

            // NoAction means deleting a referenced user does not cascade; the database rejects the
            // delete while any rows still point to that user.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotOfferFile_User_ModifiedUserId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferFile",
                column: "ModifiedUserId",
                principalSchema: "Fenvato",
                principalTable: "User",
                principalColumn: "ID",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint and index are removed before the column they cover, which reverses
            // the order used in Up.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotOfferFile_User_ModifiedUserId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferFile");

            migrationBuilder.DropIndex(
                name: "IX_RobotOfferFile_ModifiedUserId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferFile");

            // Dropping these columns permanently discards any modification data recorded after Up
            // ran.
            migrationBuilder.DropColumn(
                name: "ModifiedDate",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferFile");

            migrationBuilder.DropColumn(
                name: "ModifiedUserId",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferFile");
        }
    }
}
