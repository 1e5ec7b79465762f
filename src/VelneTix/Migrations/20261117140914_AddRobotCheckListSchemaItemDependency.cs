/*
 * Replaces the CalendarHours column on RobotCheckListSchemaItem with a separate table of directed
 * dependencies between two schema items, each carrying a minimum gap in hours. Up drops the
 * column, then creates the table, its foreign keys and its indexes. Down drops the table and
 * re-adds the column.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261117140914_AddRobotCheckListSchemaItemDependency")]
    public partial class AddRobotCheckListSchemaItemDependency : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards its stored values, and Down re-adds it empty, so a
            // rollback does not bring them back.
            migrationBuilder.DropColumn(
                name: "CalendarHours",
                schema: "RobotCheckList",
                table: "RobotCheckListSchemaItem");

            // Each row links a predecessor item to a successor item in the same table.
            // MinimumHoursBetweenSchemaItems keeps two decimal places, for example 1.50. ID is an
            // identity generated by default, so inserts may leave it out.
            migrationBuilder.CreateTable(
                name: "RobotCheckListSchemaItemDependency",
                schema: "RobotCheckList",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    PredecessorSchemaItemID = table.Column<int>(type: "integer", nullable: false),
                    SuccessorSchemaItemID = table.Column<int>(type: "integer", nullable: false),
                    USR = table.Column<int>(type: "integer", nullable: false),
                    MinimumHoursBetweenSchemaItems = table.Column<decimal>(type: "numeric(18,2)", nullable: false),
                    UTS = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RobotCheckListSchemaItemDependency", x => x.ID);
                    // The constraint names are cut short with "~" to fit PostgreSQL's 63-character
                    // identifier limit, which is why the second one ends in "~1".
                    table.ForeignKey(
                        name: "FK_RobotCheckListSchemaItemDependency_RobotCheckListSchemaItem~",
                        column: x => x.PredecessorSchemaItemID,
                        principalSchema: "RobotCheckList",
                        principalTable: "RobotCheckListSchemaItem",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // Both keys cascade to the same parent table, so deleting an item removes
                    // every dependency in which it is either the predecessor or the successor.
                    table.ForeignKey(
                        name: "FK_RobotCheckListSchemaItemDependency_RobotCheckListSchemaIte~1",
                        column: x => x.SuccessorSchemaItemID,
                        principalSchema: "RobotCheckList",
                        principalTable: "RobotCheckListSchemaItem",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // The unique pair blocks a duplicate edge in the same direction, though the reverse
            // pair is still allowed. The index also serves lookups by predecessor.
            migrationBuilder.CreateIndex(
                name: "IX_RobotCheckListSchemaItemDependency_PredecessorSchemaItemID_~",
                schema: "RobotCheckList",
                table: "RobotCheckListSchemaItemDependency",
                columns: new[] { "PredecessorSchemaItemID", "SuccessorSchemaItemID" },
                unique: true);

            // Successor is the second column of the composite index, so lookups by successor alone
            // need their own index.
            migrationBuilder.CreateIndex(
                name: "IX_RobotCheckListSchemaItemDependency_SuccessorSchemaItemID",
                schema: "RobotCheckList",
                table: "RobotCheckListSchemaItemDependency",
                column: "SuccessorSchemaItemID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its keys and indexes.
            migrationBuilder.DropTable(
                name: "RobotCheckListSchemaItemDependency",
                schema: "RobotCheckList");

            // The column comes back as nullable, so existing rows get null.
            migrationBuilder.AddColumn<decimal>(
                name: "CalendarHours",
                schema: "RobotCheckList",
                table: "RobotCheckListSchemaItem",
                type: "numeric(18,2)",
                nullable: true);
        }
    }
}
