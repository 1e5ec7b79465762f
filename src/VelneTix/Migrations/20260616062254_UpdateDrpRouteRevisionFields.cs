/*
 * Extends tables in the "DorleVel" schema with cost, distance, revision and route-time columns,
 * and removes them again. Up adds columns to DrpStandardCost, DrpRouteVehicle, DrpRouteStep,
 * DrpRoutePersonel and DrpRoute, and lets DrpRoute.TotalDistanceKm hold null. Down drops each
 * added column and makes TotalDistanceKm required again. Entity Framework Core runs Up when the
 * database moves past this migration's id and Down when it rolls back below it, so the two methods
 * must stay mirrors of each other.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260616062254_UpdateDrpRouteRevisionFields")]
    public partial class UpdateDrpRouteRevisionFields : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is required and the table may already hold rows, so defaultValue 0m fills
            // those rows. numeric(18,2) keeps two decimal places, so 12.345 is stored as 12.35,
            // and at most 16 digits come before the point.
            migrationBuilder.AddColumn<decimal>(
                name: "DailyPersonnelCost",
                schema: "DorleVel",
                table: "DrpStandardCost",
                type: "numeric(18,2)",
                nullable: false,
                defaultValue: 0m);

            // This column has the same shape as DailyPersonnelCost, so existing standard-cost rows
            // also start at 0.
            migrationBuilder.AddColumn<decimal>(
                name: "DailyVehicleUnitCost",
                schema: "DorleVel",
                table: "DrpStandardCost",
                type: "numeric(18,2)",
                nullable: false,
                defaultValue: 0m);

            // Existing vehicle rows get 0.0 because the column is required, so a stored 0 can't be
            // told apart from a distance that was never recorded.
            migrationBuilder.AddColumn<double>(
                name: "DistanceKm",
                schema: "DorleVel",
                table: "DrpRouteVehicle",
                type: "double precision",
                nullable: false,
                defaultValue: 0.0);

            // The column is nullable, so existing rows get null instead of 0. That keeps "not
            // revised" distinct from a revised distance of zero.
            migrationBuilder.AddColumn<double>(
                name: "RevisedDistanceKm",
                schema: "DorleVel",
                table: "DrpRouteVehicle",
                type: "double precision",
                nullable: true);

            // This is a required integer, so every existing vehicle row starts at 0.
            migrationBuilder.AddColumn<int>(
                name: "RevisionStatus",
                schema: "DorleVel",
                table: "DrpRouteVehicle",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            // The four DrpRouteStep cost columns are nullable and have no default, so rows already
            // present hold null in each of them.
            migrationBuilder.AddColumn<decimal>(
                name: "OtherCost",
                schema: "DorleVel",
                table: "DrpRouteStep",
                type: "numeric(18,2)",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "RevisedAccommodationCost",
                schema: "DorleVel",
                table: "DrpRouteStep",
                type: "numeric(18,2)",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "RevisedMealCost",
                schema: "DorleVel",
                table: "DrpRouteStep",
                type: "numeric(18,2)",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "RevisedOtherCost",
                schema: "DorleVel",
                table: "DrpRouteStep",
                type: "numeric(18,2)",
                nullable: true);

            // This mirrors the RevisionStatus column on DrpRouteVehicle: it is required, and
            // existing personnel rows get 0.
            migrationBuilder.AddColumn<int>(
                name: "RevisionStatus",
                schema: "DorleVel",
                table: "DrpRoutePersonel",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            // Only nullability changes here. The type stays double precision, so current values
            // are kept, and afterwards a route may store null for its total distance.
            migrationBuilder.AlterColumn<double>(
                name: "TotalDistanceKm",
                schema: "DorleVel",
                table: "DrpRoute",
                type: "double precision",
                nullable: true,
                oldClrType: typeof(double),
                oldType: "double precision");

            // On DrpRoute these per-day costs are nullable. The columns of the same names on
            // DrpStandardCost are required and default to 0.
            migrationBuilder.AddColumn<decimal>(
                name: "DailyPersonnelCost",
                schema: "DorleVel",
                table: "DrpRoute",
                type: "numeric(18,2)",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "DailyVehicleUnitCost",
                schema: "DorleVel",
                table: "DrpRoute",
                type: "numeric(18,2)",
                nullable: true);

            // The revised daily costs sit beside the original ones added just above, so a route
            // can hold both the first figure and the revised figure.
            migrationBuilder.AddColumn<decimal>(
                name: "RevisedDailyPersonnelCost",
                schema: "DorleVel",
                table: "DrpRoute",
                type: "numeric(18,2)",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "RevisedDailyVehicleUnitCost",
                schema: "DorleVel",
                table: "DrpRoute",
                type: "numeric(18,2)",
                nullable: true);

            // This is free text with no length limit, and it is null for existing routes.
            migrationBuilder.AddColumn<string>(
                name: "RevisionDescription",
                schema: "DorleVel",
                table: "DrpRoute",
                type: "text",
                nullable: true);

            // timestamp with time zone stores an absolute instant. Both route times are nullable,
            // so existing routes get null start and end times.
            migrationBuilder.AddColumn<DateTime>(
                name: "RouteEndTime",
                schema: "DorleVel",
                table: "DrpRoute",
                type: "timestamp with time zone",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "RouteStartTime",
                schema: "DorleVel",
                table: "DrpRoute",
                type: "timestamp with time zone",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // DropColumn removes the column together with its data, so rolling back discards any
            // revision or cost values written after Up ran.
            migrationBuilder.DropColumn(
                name: "DailyPersonnelCost",
                schema: "DorleVel",
                table: "DrpStandardCost");

            migrationBuilder.DropColumn(
                name: "DailyVehicleUnitCost",
                schema: "DorleVel",
                table: "DrpStandardCost");

            migrationBuilder.DropColumn(
                name: "DistanceKm",
                schema: "DorleVel",
                table: "DrpRouteVehicle");

            migrationBuilder.DropColumn(
                name: "RevisedDistanceKm",
                schema: "DorleVel",
                table: "DrpRouteVehicle");

            migrationBuilder.DropColumn(
                name: "RevisionStatus",
                schema: "DorleVel",
                table: "DrpRouteVehicle");

            migrationBuilder.DropColumn(
                name: "OtherCost",
                schema: "DorleVel",
                table: "DrpRouteStep");

            migrationBuilder.DropColumn(
                name: "RevisedAccommodationCost",
                schema: "DorleVel",
                table: "DrpRouteStep");

            migrationBuilder.DropColumn(
                name: "RevisedMealCost",
                schema: "DorleVel",
                table: "DrpRouteStep");

            migrationBuilder.DropColumn(
                name: "RevisedOtherCost",
                schema: "DorleVel",
                table: "DrpRouteStep");

            migrationBuilder.DropColumn(
                name: "RevisionStatus",
                schema: "DorleVel",
                table: "DrpRoutePersonel");

            // The DrpRoute columns are dropped in the same order Up added them, and none of these
            // drops depends on the TotalDistanceKm change that comes last.
            migrationBuilder.DropColumn(
                name: "DailyPersonnelCost",
                schema: "DorleVel",
                table: "DrpRoute");

            migrationBuilder.DropColumn(
                name: "DailyVehicleUnitCost",
                schema: "DorleVel",
                table: "DrpRoute");

            migrationBuilder.DropColumn(
                name: "RevisedDailyPersonnelCost",
                schema: "DorleVel",
                table: "DrpRoute");

            migrationBuilder.DropColumn(
                name: "RevisedDailyVehicleUnitCost",
                schema: "DorleVel",
                table: "DrpRoute");

            migrationBuilder.DropColumn(
                name: "RevisionDescription",
                schema: "DorleVel",
                table: "DrpRoute");

            migrationBuilder.DropColumn(
                name: "RouteEndTime",
                schema: "DorleVel",
                table: "DrpRoute");

            migrationBuilder.DropColumn(
                name: "RouteStartTime",
                schema: "DorleVel",
                table: "DrpRoute");

            // This makes TotalDistanceKm required double precision again, with 0.0 as its default.
            // oldNullable: true describes the nullable state that Up left behind, which is the
            // starting point for this change.
            migrationBuilder.AlterColumn<double>(
                name: "TotalDistanceKm",
                schema: "DorleVel",
                table: "DrpRoute",
                type: "double precision",
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(double),
                oldType: "double precision",
                oldNullable: true);
        }
    }
}
