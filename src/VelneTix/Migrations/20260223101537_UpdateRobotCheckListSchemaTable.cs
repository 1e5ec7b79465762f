/*
 * Entity Framework Core migration that adds a nullable ProgressWeight column to the
 * RobotCheckList.RobotCheckListSchema table when applied, and drops it again when rolled back.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260223101537_UpdateRobotCheckListSchemaTable")]
    public partial class UpdateRobotCheckListSchemaTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rows get null and need no default value; the
            // double precision store type holds a C# double.
            migrationBuilder.AddColumn<double>(
                name: "ProgressWeight",
                schema: "RobotCheckList",
                table: "RobotCheckListSchema",
                type: "double precision",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back removes the column together with any weights already stored in it, so
            // those values are lost.
            migrationBuilder.DropColumn(
                name: "ProgressWeight",
                schema: "RobotCheckList",
                table: "RobotCheckListSchema");
        }
    }
}
