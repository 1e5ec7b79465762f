/*
 * Swaps the unique index on DrpStandardCost.Year for a partial unique index that checks only rows
 * whose IsDeleted is false, and Down restores the plain unique index.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260521075420_FixDrpStandardCostUniqueFilter")]
    public partial class FixDrpStandardCostUniqueFilter : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The new index reuses this name, so the old one must be dropped first.
            migrationBuilder.DropIndex(
                name: "IX_DrpStandardCost_Year",
                table: "DrpStandardCost",
                schema: "DorleVel");

            // With the filter, Year 2025 may appear on any number of rows with IsDeleted true, but
            // on at most one row with IsDeleted false.
            migrationBuilder.CreateIndex(
                name: "IX_DrpStandardCost_Year",
                table: "DrpStandardCost",
                column: "Year",
                schema: "DorleVel",
                unique: true,
                filter: "\"IsDeleted\" = false");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the filtered index so the unfiltered one can take its name.
            migrationBuilder.DropIndex(
                name: "IX_DrpStandardCost_Year",
                table: "DrpStandardCost",
                schema: "DorleVel");

            // This fails if the table holds the same Year on more than one row, including
            // soft-deleted rows.
            migrationBuilder.CreateIndex(
                name: "IX_DrpStandardCost_Year",
                table: "DrpStandardCost",
                column: "Year",
                schema: "DorleVel",
                unique: true);
        }
    }
}
