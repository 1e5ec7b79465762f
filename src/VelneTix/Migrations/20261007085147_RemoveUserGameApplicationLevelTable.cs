/*
 * Entity Framework Core migration that removes two per-user game tables from the FenvatoGame
 * schema and can recreate them. Up drops both tables. Down rebuilds each table with a composite
 * primary key, cascading foreign keys and an index on its game-side column. Down creates the
 * tables before their indexes, because an index needs an existing table.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261007085147_RemoveUserGameApplicationLevelTable")]
    public partial class RemoveUserGameApplicationLevelTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping a table deletes all of its rows, and Down rebuilds only empty tables, so
            // rolling back does not bring back earned levels.
            migrationBuilder.DropTable(
                name: "UserGameApplicationLevel",
                schema: "FenvatoGame");

            // Neither dropped table references the other, so these two drops can run in either
            // order.
            migrationBuilder.DropTable(
                name: "UserGameApplicationTotalPoint",
                schema: "FenvatoGame");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back requires Fenvato.User and FenvatoGame.GameApplicationLevel to exist, or
            // the foreign keys below cannot be created.
            migrationBuilder.CreateTable(
                name: "UserGameApplicationLevel",
                schema: "FenvatoGame",
                columns: table => new
                {
                    UserID = table.Column<int>(type: "integer", nullable: false),
                    GameApplicationLevelID = table.Column<int>(type: "integer", nullable: false),
                    EarnedTimestamp = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key stores each level for a user only once.
                    table.PrimaryKey("PK_UserGameApplicationLevel", x => new { x.UserID, x.GameApplicationLevelID });
                    // Deleting a level also deletes every user's record of having earned it.
                    table.ForeignKey(
                        name: "FK_UserGameApplicationLevel_GameApplicationLevel_GameApplicati~",
                        column: x => x.GameApplicationLevelID,
                        principalSchema: "FenvatoGame",
                        principalTable: "GameApplicationLevel",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a user also deletes that user's level records.
                    table.ForeignKey(
                        name: "FK_UserGameApplicationLevel_User_UserID",
                        column: x => x.UserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Holds one running points total per user and game application, with the time points
            // were last earned.
            migrationBuilder.CreateTable(
                name: "UserGameApplicationTotalPoint",
                schema: "FenvatoGame",
                columns: table => new
                {
                    UserID = table.Column<int>(type: "integer", nullable: false),
                    GameApplicationID = table.Column<int>(type: "integer", nullable: false),
                    EarnedPoints = table.Column<int>(type: "integer", nullable: false),
                    LastEarnedTimestamp = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
                },
                constraints: table =>
                {
                    // For example, user 5 in application 3 has a single EarnedPoints value.
                    table.PrimaryKey("PK_UserGameApplicationTotalPoint", x => new { x.UserID, x.GameApplicationID });
                    // Both foreign keys cascade, so deleting either the application or the user
                    // removes the total row.
                    table.ForeignKey(
                        name: "FK_UserGameApplicationTotalPoint_GameApplication_GameApplicati~",
                        column: x => x.GameApplicationID,
                        principalSchema: "FenvatoGame",
                        principalTable: "GameApplication",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_UserGameApplicationTotalPoint_User_UserID",
                        column: x => x.UserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // The primary key starts with UserID, so it cannot serve lookups on
            // GameApplicationLevelID alone, such as the cascade from GameApplicationLevel.
            migrationBuilder.CreateIndex(
                name: "IX_UserGameApplicationLevel_GameApplicationLevelID",
                schema: "FenvatoGame",
                table: "UserGameApplicationLevel",
                column: "GameApplicationLevelID");

            // Same reasoning applies because GameApplicationID is the second column of this
            // table's key.
            migrationBuilder.CreateIndex(
                name: "IX_UserGameApplicationTotalPoint_GameApplicationID",
                schema: "FenvatoGame",
                table: "UserGameApplicationTotalPoint",
                column: "GameApplicationID");
        }
    }
}
