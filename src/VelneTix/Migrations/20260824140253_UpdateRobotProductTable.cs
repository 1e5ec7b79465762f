/*
 * Adds a nullable boolean column IsVisibleInCalculatePanel to the RobotProduct table in the
 * FenvatoRobotProduct schema, and Down removes it again so the migration can be rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260824140253_UpdateRobotProductTable")]
    public partial class UpdateRobotProductTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // With nullable set and no default given, existing rows get NULL here, so reading code
            // must handle a third state besides true and false.
            migrationBuilder.AddColumn<bool>(
                name: "IsVisibleInCalculatePanel",
                schema: "FenvatoRobotProduct",
                table: "RobotProduct",
                type: "boolean",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every value stored in it, so rolling back loses that
            // data.
            migrationBuilder.DropColumn(
                name: "IsVisibleInCalculatePanel",
                schema: "FenvatoRobotProduct",
                table: "RobotProduct");
        }
    }
}
