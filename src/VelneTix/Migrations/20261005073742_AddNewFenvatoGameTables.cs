/*
 * Adds three tables to the FenvatoGame schema for game levels, each user's total points per game,
 * and each user's completed levels, all tied by foreign keys to the existing GameApplication table
 * and to the User table in the Fenvato schema. Up needs those two principal tables to exist
 * already and creates tables in dependency order, then indexes on foreign-key columns. Down
 * removes the three tables in reverse order, discarding their rows.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261005073742_AddNewFenvatoGameTables")]
    public partial class AddNewFenvatoGameTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Created before UserGameApplicationLevel because that table's foreign key points at
            // this one. IdentityByDefault lets PostgreSQL generate ID when an insert omits it,
            // while still accepting an explicit value.
            migrationBuilder.CreateTable(
                name: "GameApplicationLevel",
                schema: "FenvatoGame",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    No = table.Column<int>(type: "integer", nullable: false),
                    Title = table.Column<string>(type: "character varying(50)", maxLength: 50, nullable: false),
                    BestPoint = table.Column<int>(type: "integer", nullable: false),
                    GameApplicationID = table.Column<int>(type: "integer", nullable: false),
                    MNUTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    MFActive = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GameApplicationLevel", x => x.ID);
                    // Deleting a GameApplication row deletes its levels, and through the cascade
                    // on UserGameApplicationLevel, every user completion of those levels.
                    table.ForeignKey(
                        name: "FK_GameApplicationLevel_GameApplication_GameApplicationID",
                        column: x => x.GameApplicationID,
                        principalSchema: "FenvatoGame",
                        principalTable: "GameApplication",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Holds one running point total per user per game, with no surrogate ID column.
            migrationBuilder.CreateTable(
                name: "UserGameApplicationTotalPoint",
                schema: "FenvatoGame",
                columns: table => new
                {
                    UserID = table.Column<int>(type: "integer", nullable: false),
                    TotalPoint = table.Column<int>(type: "integer", nullable: false),
                    GameApplicationID = table.Column<int>(type: "integer", nullable: false),
                    MNUTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key allows only one row per (UserID, GameApplicationID) pair,
                    // so adding points to an existing total must update that row rather than
                    // insert a second one. Its index leads with UserID and so does not serve
                    // lookups by game alone.
                    table.PrimaryKey("PK_UserGameApplicationTotalPoint", x => new { x.UserID, x.GameApplicationID });
                    // EF Core shortens this name with a trailing tilde to fit PostgreSQL's
                    // identifier length limit. A later migration that renames or drops this
                    // constraint must use this exact string.
                    table.ForeignKey(
                        name: "FK_UserGameApplicationTotalPoint_GameApplication_GameApplicati~",
                        column: x => x.GameApplicationID,
                        principalSchema: "FenvatoGame",
                        principalTable: "GameApplication",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // The principal table is in the Fenvato schema, not FenvatoGame. Deleting a
                    // user deletes their totals.
                    table.ForeignKey(
                        name: "FK_UserGameApplicationTotalPoint_User_UserID",
                        column: x => x.UserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Records when a user completed a level. The table has no point column, so any score
            // lives in UserGameApplicationTotalPoint or in the level's BestPoint.
            migrationBuilder.CreateTable(
                name: "UserGameApplicationLevel",
                schema: "FenvatoGame",
                columns: table => new
                {
                    UserID = table.Column<int>(type: "integer", nullable: false),
                    GameApplicationLevelID = table.Column<int>(type: "integer", nullable: false),
                    CompleteTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
                },
                constraints: table =>
                {
                    // A given user can have only one completion row per level. Inserting the same
                    // pair again fails, so a repeat completion must update CompleteTime instead.
                    table.PrimaryKey("PK_UserGameApplicationLevel", x => new { x.UserID, x.GameApplicationLevelID });
                    // Also shortened with a tilde for the identifier limit.
                    table.ForeignKey(
                        name: "FK_UserGameApplicationLevel_GameApplicationLevel_GameApplicati~",
                        column: x => x.GameApplicationLevelID,
                        principalSchema: "FenvatoGame",
                        principalTable: "GameApplicationLevel",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_UserGameApplicationLevel_User_UserID",
                        column: x => x.UserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_GameApplicationLevel_GameApplicationID",
                schema: "FenvatoGame",
                table: "GameApplicationLevel",
                column: "GameApplicationID");

            // The composite primary key's index starts with UserID, so finding all users who
            // completed a level needs this separate index on the second key column.
            migrationBuilder.CreateIndex(
                name: "IX_UserGameApplicationLevel_GameApplicationLevelID",
                schema: "FenvatoGame",
                table: "UserGameApplicationLevel",
                column: "GameApplicationLevelID");

            // Serves lookups of all totals for one game, for the same reason as the
            // level-completion index above.
            migrationBuilder.CreateIndex(
                name: "IX_UserGameApplicationTotalPoint_GameApplicationID",
                schema: "FenvatoGame",
                table: "UserGameApplicationTotalPoint",
                column: "GameApplicationID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dependent tables are dropped first. Dropping GameApplicationLevel while
            // UserGameApplicationLevel still references it would fail on the foreign key.
            migrationBuilder.DropTable(
                name: "UserGameApplicationLevel",
                schema: "FenvatoGame");

            migrationBuilder.DropTable(
                name: "UserGameApplicationTotalPoint",
                schema: "FenvatoGame");

            // Dropped last because UserGameApplicationLevel referenced it until the first drop
            // ran.
            migrationBuilder.DropTable(
                name: "GameApplicationLevel",
                schema: "FenvatoGame");
        }
    }
}
