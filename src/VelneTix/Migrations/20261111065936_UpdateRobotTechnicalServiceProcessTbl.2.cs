/*
 * Adds a self-reference to the RobotTechnicalServiceProcess table: the new
 * PreviousRequestRobotServiceProcessID column holds the RobotTechnicalServiceProcessID of another
 * row in the same table, backed by an index and a foreign key. Down undoes these steps in reverse
 * order.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261111065936_UpdateRobotTechnicalServiceProcessTbl")]
    public partial class UpdateRobotTechnicalServiceProcessTbl : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows that already exist get no link, and a row with no earlier process
            // stays valid.
            migrationBuilder.AddColumn<Guid>(
                name: "PreviousRequestRobotServiceProcessID",
                table: "RobotTechnicalServiceProcess",
                type: "uuid",
                nullable: true);

            // Indexing the referencing column speeds up finding the rows that point at a given
            // process.
            migrationBuilder.CreateIndex(
                name: "IX_RobotTechnicalServiceProcess_PreviousRequestRobotServiceP~",
                table: "RobotTechnicalServiceProcess",
                column: "PreviousRequestRobotServiceProcessID");

            // Runs after AddColumn because the constraint needs the column to exist; the principal
            // table is this same table.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotTechnicalServiceProcess_RobotTechnicalServiceProcess~",
                table: "RobotTechnicalServiceProcess",
                column: "PreviousRequestRobotServiceProcessID",
                principalTable: "RobotTechnicalServiceProcess",
                principalColumn: "RobotTechnicalServiceProcessID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint is dropped first because it depends on the column removed below.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotTechnicalServiceProcess_RobotTechnicalServiceProcess~",
                table: "RobotTechnicalServiceProcess");

            migrationBuilder.DropIndex(
                name: "IX_RobotTechnicalServiceProcess_PreviousRequestRobotServiceP~",
                table: "RobotTechnicalServiceProcess");

            // Any stored links are lost when the column is dropped.
            migrationBuilder.DropColumn(
                name: "PreviousRequestRobotServiceProcessID",
                table: "RobotTechnicalServiceProcess");
        }
    }
}
