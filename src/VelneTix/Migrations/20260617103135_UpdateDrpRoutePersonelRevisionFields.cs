/*
 * Adds three nullable columns to the DrpRoutePersonel table in the DorleVel schema: a decimal cost
 * and two timestamps. Down removes exactly those columns, so rolling back returns the table to its
 * earlier shape.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260617103135_UpdateDrpRoutePersonelRevisionFields")]
    public partial class UpdateDrpRoutePersonelRevisionFields : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so rows already in the table get NULL and need no default;
            // numeric(18,2) keeps 2 decimal places within 18 digits, so 1234.567 is stored as
            // 1234.57.
            migrationBuilder.AddColumn<decimal>(
                name: "PersonnelCost",
                table: "DrpRoutePersonel",
                type: "numeric(18,2)",
                schema: "DorleVel",
                nullable: true);

            // Both dates use timestamp with time zone, the PostgreSQL type that stores an absolute
            // instant.
            migrationBuilder.AddColumn<DateTime>(
                name: "RouteJoinDate",
                table: "DrpRoutePersonel",
                type: "timestamp with time zone",
                schema: "DorleVel",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "RouteLeaveDate",
                table: "DrpRoutePersonel",
                type: "timestamp with time zone",
                schema: "DorleVel",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any values written to them since Up ran.
            migrationBuilder.DropColumn(
                name: "PersonnelCost",
                table: "DrpRoutePersonel",
                schema: "DorleVel");

            migrationBuilder.DropColumn(
                name: "RouteJoinDate",
                table: "DrpRoutePersonel",
                schema: "DorleVel");

            migrationBuilder.DropColumn(
                name: "RouteLeaveDate",
                table: "DrpRoutePersonel",
                schema: "DorleVel");
        }
    }
}
