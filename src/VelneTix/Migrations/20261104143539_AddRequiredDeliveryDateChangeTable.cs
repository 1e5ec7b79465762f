/*
 * EF Core migration for PostgreSQL that gives each RobotStatus.CargoInfo row an optional required
 * delivery date. It also adds a RequiredDeliveryDateChange log table in which each row stores the
 * date held in CargoInfo and the new date, with the user and a timestamp. Up adds the column, then
 * the table with its keys, then indexes on both foreign key columns. Down reverses these steps.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261104143539_AddRequiredDeliveryDateChangeTable")]
    public partial class AddRequiredDeliveryDateChangeTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing CargoInfo rows simply get NULL and need no backfill value when
            // the column is added.
            migrationBuilder.AddColumn<DateOnly>(
                name: "RequiredDeliveryDate",
                schema: "RobotStatus",
                table: "CargoInfo",
                type: "date",
                nullable: true);

            // Both dates are required here, so a change is only logged when the previous and the
            // new value are known. Comment is the only optional text and is capped at 1000
            // characters.
            migrationBuilder.CreateTable(
                name: "RequiredDeliveryDateChange",
                schema: "RobotStatus",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    RobotStatusID = table.Column<int>(type: "integer", nullable: false),
                    RequiredDeliveryDateInCargoInfo = table.Column<DateOnly>(type: "date", nullable: false),
                    NewRequiredDeliveryDate = table.Column<DateOnly>(type: "date", nullable: false),
                    Comment = table.Column<string>(type: "character varying(1000)", maxLength: 1000, nullable: true),
                    UserID = table.Column<int>(type: "integer", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
                },
                constraints: table =>
                {
                    // IdentityByDefault lets the database generate ID while still accepting an
                    // explicit value on insert.
                    table.PrimaryKey("PK_RequiredDeliveryDateChange", x => x.ID);
                    // With cascade, deleting a RobotStatus row also deletes all of its change
                    // records.
                    table.ForeignKey(
                        name: "FK_RequiredDeliveryDateChange_RobotStatus_RobotStatusID",
                        column: x => x.RobotStatusID,
                        principalSchema: "RobotStatus",
                        principalTable: "RobotStatus",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade,
                        onUpdate: ReferentialAction.NoAction);
                    // The principal table lives in the Fenvato schema, not RobotStatus. Deleting a
                    // user cascades and removes every change that user logged.
                    table.ForeignKey(
                        name: "FK_RequiredDeliveryDateChange_User_UserID",
                        column: x => x.UserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade,
                        onUpdate: ReferentialAction.NoAction);
                });

            // Indexes the foreign key so joins and cascade deletes from RobotStatus need not scan
            // the whole log table.
            migrationBuilder.CreateIndex(
                name: "IX_RequiredDeliveryDateChange_RobotStatusID",
                schema: "RobotStatus",
                table: "RequiredDeliveryDateChange",
                column: "RobotStatusID");

            migrationBuilder.CreateIndex(
                name: "IX_RequiredDeliveryDateChange_UserID",
                schema: "RobotStatus",
                table: "RequiredDeliveryDateChange",
                column: "UserID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its indexes and foreign keys, so they need no
            // separate drop calls.
            migrationBuilder.DropTable(
                name: "RequiredDeliveryDateChange",
                schema: "RobotStatus");

            // Any stored required delivery dates are lost when this column is dropped.
            migrationBuilder.DropColumn(
                name: "RequiredDeliveryDate",
                schema: "RobotStatus",
                table: "CargoInfo");
        }
    }
}
