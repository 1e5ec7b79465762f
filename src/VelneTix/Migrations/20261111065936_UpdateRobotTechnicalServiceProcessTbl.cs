/*
 * Adds a nullable ProfitMargin decimal column to RobotTechnicalServiceProcess in the
 * RobotTechnicalService schema, and Down drops it again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261111065936_UpdateRobotTechnicalServiceProcessTbl")]
    /// <inheritdoc />
    public partial class UpdateRobotTechnicalServiceProcessTbl : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // numeric(18,4) keeps four digits after the point and up to fourteen before it, so
            // 12.34567 is stored rounded to four places.
            migrationBuilder.AddColumn<decimal>(
                name: "ProfitMargin",
                table: "RobotTechnicalServiceProcess",
                type: "numeric(18,4)",
                schema: "RobotTechnicalService",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Names the same schema as Up so it removes that same column; any stored margins are
            // lost.
            migrationBuilder.DropColumn(
                name: "ProfitMargin",
                table: "RobotTechnicalServiceProcess",
                schema: "RobotTechnicalService");
        }
    }
}
