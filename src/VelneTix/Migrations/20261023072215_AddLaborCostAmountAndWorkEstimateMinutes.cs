/*
 * Adds two nullable columns to the RobotTechnicalServiceProcess table in the RobotTechnicalService
 * schema, then fills the new minutes column from the existing free-text WorkEstimate column with
 * raw PostgreSQL. Down drops both columns again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261023072215_AddLaborCostAmountAndWorkEstimateMinutes")]
    public partial class AddLaborCostAmountAndWorkEstimateMinutes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // numeric(18,4) holds up to 14 integer digits and 4 decimals. The column is nullable
            // and is not backfilled, so existing rows keep NULL.
            migrationBuilder.AddColumn<decimal>(
                name: "LaborCostAmount",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceProcess",
                type: "numeric(18,4)",
                nullable: true);

            // The backfill below fills this column. The ~* match ignores case, and a comma becomes
            // a decimal point: "1,5 Saat" gives 1.5 × 60 = 90, and "45 dakika" gives 45.
            migrationBuilder.AddColumn<int>(
                name: "WorkEstimateMinutes",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceProcess",
                type: "integer",
                nullable: true);

            // Mevcut serbest metin WorkEstimate kolonundaki değerler (ör "2 Saat", "45 Dakika") dakikaya çevrilir;
            // rakam + dakika/saat biçimine uymayan kayıtlarda WorkEstimateMinutes NULL kalır.
            migrationBuilder.Sql(
                """
                UPDATE "RobotTechnicalService"."RobotTechnicalServiceProcess"
                SET "WorkEstimateMinutes" = ROUND(
                    CAST(REPLACE(substring("WorkEstimate" from '([0-9]+(?:[.,][0-9]+)?)'), ',', '.') AS numeric)
                    * CASE WHEN "WorkEstimate" ~* 'saat' THEN 60 ELSE 1 END)
                WHERE "WorkEstimate" ~* '^\s*[0-9]+([.,][0-9]+)?\s*(dakika|saat)\s*$';
                """);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored labor cost value.
            migrationBuilder.DropColumn(
                name: "LaborCostAmount",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceProcess");

            // WorkEstimate itself is untouched, so its text remains after rollback while the
            // derived minutes are lost.
            migrationBuilder.DropColumn(
                name: "WorkEstimateMinutes",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceProcess");
        }
    }
}
