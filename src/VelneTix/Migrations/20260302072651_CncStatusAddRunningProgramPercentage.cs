/*
 * Schema migration for the FenvatoDBContext model that adds a nullable RunningProgramPercentage
 * text column to the FenvatoCnc.CncStatus table in Up and removes it again in Down.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using VelneTix;
#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260302072651_CncStatusAddRunningProgramPercentage")]
    /// <inheritdoc />
    public partial class CncStatusAddRunningProgramPercentage : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable with no default, existing CncStatus rows get null,
            // and the text type leaves percentage formatting unchecked by the database.
            migrationBuilder.AddColumn<string>(
                name: "RunningProgramPercentage",
                schema: "FenvatoCnc",
                table: "CncStatus",
                type: "text",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any stored percentages, so a rollback followed by a
            // reapply leaves every row null.
            migrationBuilder.DropColumn(
                name: "RunningProgramPercentage",
                schema: "FenvatoCnc",
                table: "CncStatus");
        }
    }
}
