/*
 * An Entity Framework Core migration for PostgreSQL through Npgsql that adds planning fields and a
 * dependency table to the RobotCheckList schema. Up adds nullable decimal hour columns and
 * nullable timestamps to existing tables, plus a non-nullable flag with a default. It then creates
 * a table whose rows link one RobotCheckListSchema row to another as predecessor and successor.
 * Down reverses all of this, dropping the new table before the added columns, so any values stored
 * in them are lost.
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
    [Migration("20261113084831_AddRobotCheckListStationPlan")]
    public partial class AddRobotCheckListStationPlan : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // numeric(18,2) keeps up to 16 digits before the point and two after; extra decimals
            // are rounded by PostgreSQL. The column is nullable, so rows already in the table get
            // NULL and need no default.
            migrationBuilder.AddColumn<decimal>(
                name: "CalendarHours",
                schema: "RobotCheckList",
                table: "RobotCheckListSchema",
                type: "numeric(18,2)",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "CalendarHoursWorkload",
                schema: "RobotCheckList",
                table: "RobotCheckListSchema",
                type: "numeric(18,2)",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "StartHour",
                schema: "RobotCheckList",
                table: "RobotCheckListSchema",
                type: "numeric(18,2)",
                nullable: true);

            // The column is nullable, so existing recipes get NULL rather than an invented date.
            migrationBuilder.AddColumn<DateTime>(
                name: "StartDate",
                schema: "RobotCheckList",
                table: "RobotCheckListRecipe",
                type: "timestamp with time zone",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "FinishDate",
                schema: "RobotCheckList",
                table: "RobotCheckListItem",
                type: "timestamp with time zone",
                nullable: true);

            // The column is NOT NULL on a table that may already hold rows, so defaultValue false
            // fills those rows; without a default, adding the column to a non-empty table would
            // fail.
            migrationBuilder.AddColumn<bool>(
                name: "IsDurationManual",
                schema: "RobotCheckList",
                table: "RobotCheckList",
                type: "boolean",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<decimal>(
                name: "PlannedDurationHours",
                schema: "RobotCheckList",
                table: "RobotCheckList",
                type: "numeric(18,2)",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "PlannedStartHour",
                schema: "RobotCheckList",
                table: "RobotCheckList",
                type: "numeric(18,2)",
                nullable: true);

            // Each row is a directed edge from PredecessorSchemaID to SuccessorSchemaID.
            // RobotCheckListID gets no foreign key here, so its value is not checked against
            // another table. The ID identity column is generated unless an insert supplies its own
            // value.
            migrationBuilder.CreateTable(
                name: "RobotCheckListSchemaDependency",
                schema: "RobotCheckList",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    RobotCheckListID = table.Column<int>(type: "integer", nullable: false),
                    PredecessorSchemaID = table.Column<int>(type: "integer", nullable: false),
                    SuccessorSchemaID = table.Column<int>(type: "integer", nullable: false),
                    RequireReady = table.Column<decimal>(type: "numeric(18,2)", nullable: false),
                    CreationDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
                },
                constraints: table =>
                {
                    // The foreign key names end in "~" because they are cut to PostgreSQL's
                    // 63-character identifier limit.
                    table.PrimaryKey("PK_RobotCheckListSchemaDependency", x => x.ID);
                    // With Cascade, deleting a RobotCheckListSchema row also deletes every
                    // dependency where it is the predecessor.
                    table.ForeignKey(
                        name: "FK_RobotCheckListSchemaDependency_RobotCheckListSchema_Predece~",
                        column: x => x.PredecessorSchemaID,
                        principalSchema: "RobotCheckList",
                        principalTable: "RobotCheckListSchema",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // A second cascade path to the same principal table: deleting a schema row
                    // also removes edges where it is the successor.
                    table.ForeignKey(
                        name: "FK_RobotCheckListSchemaDependency_RobotCheckListSchema_Success~",
                        column: x => x.SuccessorSchemaID,
                        principalSchema: "RobotCheckList",
                        principalTable: "RobotCheckListSchema",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // The unique pair makes a repeated edge between the same predecessor and successor
            // fail on insert. The reversed pair and an edge from a schema to itself are still
            // accepted. The index also serves lookups by PredecessorSchemaID alone, since that is
            // its leading column.
            migrationBuilder.CreateIndex(
                name: "IX_RobotCheckListSchemaDependency_PredecessorSchemaID_Successo~",
                schema: "RobotCheckList",
                table: "RobotCheckListSchemaDependency",
                columns: new[] { "PredecessorSchemaID", "SuccessorSchemaID" },
                unique: true);

            // Successor lookups cannot use the composite index, so they get their own index, which
            // also speeds cascade deletes from the successor side.
            migrationBuilder.CreateIndex(
                name: "IX_RobotCheckListSchemaDependency_SuccessorSchemaID",
                schema: "RobotCheckList",
                table: "RobotCheckListSchemaDependency",
                column: "SuccessorSchemaID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its keys and indexes, so none of them are dropped
            // separately.
            migrationBuilder.DropTable(
                name: "RobotCheckListSchemaDependency",
                schema: "RobotCheckList");

            migrationBuilder.DropColumn(
                name: "CalendarHours",
                schema: "RobotCheckList",
                table: "RobotCheckListSchema");

            migrationBuilder.DropColumn(
                name: "CalendarHoursWorkload",
                schema: "RobotCheckList",
                table: "RobotCheckListSchema");

            migrationBuilder.DropColumn(
                name: "StartHour",
                schema: "RobotCheckList",
                table: "RobotCheckListSchema");

            migrationBuilder.DropColumn(
                name: "StartDate",
                schema: "RobotCheckList",
                table: "RobotCheckListRecipe");

            migrationBuilder.DropColumn(
                name: "FinishDate",
                schema: "RobotCheckList",
                table: "RobotCheckListItem");

            migrationBuilder.DropColumn(
                name: "IsDurationManual",
                schema: "RobotCheckList",
                table: "RobotCheckList");

            migrationBuilder.DropColumn(
                name: "PlannedDurationHours",
                schema: "RobotCheckList",
                table: "RobotCheckList");

            migrationBuilder.DropColumn(
                name: "PlannedStartHour",
                schema: "RobotCheckList",
                table: "RobotCheckList");
        }
    }
}
