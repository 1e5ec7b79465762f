/*
 * EF Core rollback step for the AddRobotCheckList migration, bound to FenvatoDBContext. Its Down
 * method drops ten tables from the RobotCheckList schema, one DropTable call per table, in the
 * fixed sequence below.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260205082605_AddRobotCheckList")]
    public partial class AddRobotCheckList : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down runs when this migration is rolled back. Each DropTable deletes the table along
            // with every row it holds, so a rollback loses all stored checklist data.
            migrationBuilder.DropTable(
                name: "RobotCheckListCommentFile",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "RobotCheckListItemCommentFile",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "RobotCheckListItemState",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "RobotCheckListComment",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "RobotCheckListItemComment",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "RobotCheckListItem",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "RobotCheckListSchemaItem",
                schema: "RobotCheckList");

            // The table that shares the schema's name is dropped only after the item, comment and
            // state tables listed above it.
            migrationBuilder.DropTable(
                name: "RobotCheckList",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "RobotCheckListRecipe",
                schema: "RobotCheckList");

            // RobotCheckListSchema goes last, and no call here drops the RobotCheckList schema
            // itself.
            migrationBuilder.DropTable(
                name: "RobotCheckListSchema",
                schema: "RobotCheckList");
        }
    }
}
