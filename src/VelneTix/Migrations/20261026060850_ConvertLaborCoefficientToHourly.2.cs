/*
 * Replaces the percentage labor coefficient on production_settings with a per-hour production
 * cost, converting existing rows in both directions. Up adds the new column, fills it from the old
 * values and then drops the old column, and Down mirrors that order so each UPDATE can still read
 * the column being replaced.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261026060850_ConvertLaborCoefficientToHourly")]
    public partial class ConvertLaborCoefficientToHourly : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Non-null with default 0 so existing rows get a value before the UPDATE below
            // overwrites it; for example, production_cost 2400 with coefficient 50 becomes
            // ROUND((2400 + 1200) / 24.0) = 150.
            migrationBuilder.AddColumn<long>(
                name: "production_cost_per_hour",
                table: "production_settings",
                nullable: false,
                defaultValue: 0L);

            // Convert existing labor coefficients to hourly costs.
            // Old calculation: dailyCost = productionCost + (productionCost * coefficient / 100)
            // New calculation: hourlyCost = dailyCost / 24
            // Migration: hourlyCost = (productionCost + (productionCost * coefficient / 100)) / 24
            migrationBuilder.Sql(@"
                UPDATE production_settings
                SET production_cost_per_hour = ROUND(
                    (production_cost + (production_cost * labor_coefficient / 100.0)) / 24.0
                );
            ");

            // Dropped only after the UPDATE has read it, since the conversion needs both old
            // columns.
            migrationBuilder.DropColumn(
                name: "labor_coefficient",
                table: "production_settings");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverse example: 150 per hour with production_cost 2400 gives ROUND((3600 / 2400 -
            // 1) * 100) = 50; rows with 0 per hour keep 0.
            migrationBuilder.AddColumn<int>(
                name: "labor_coefficient",
                table: "production_settings",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            // Reconvert hourly costs back to labor coefficients (approximate).
            migrationBuilder.Sql(@"
                UPDATE production_settings
                SET labor_coefficient = CASE
                    WHEN production_cost_per_hour = 0 THEN 0
                    ELSE ROUND(((production_cost_per_hour * 24.0) / NULLIF(production_cost, 0) - 1) * 100)
                END;
            ");

            // Removed last because the reverse UPDATE reads it.
            migrationBuilder.DropColumn(
                name: "production_cost_per_hour",
                table: "production_settings");
        }
    }
}
