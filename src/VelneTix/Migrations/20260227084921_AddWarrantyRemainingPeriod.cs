/*
 * Adds an integer RemainingPeriod column to the RobotWarrantyInfo table in the FenvatoMarketing
 * schema, and removes it again; EF Core runs Up when applying this migration and Down when
 * reverting it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260227084921_AddWarrantyRemainingPeriod")]
    public partial class AddWarrantyRemainingPeriod : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so the default of 0 is what lets rows that already exist
            // receive a value when it is added.
            migrationBuilder.AddColumn<int>(
                name: "RemainingPeriod",
                schema: "FenvatoMarketing",
                table: "RobotWarrantyInfo",
                type: "integer",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored value, and running Up again refills
            // existing rows with 0.
            migrationBuilder.DropColumn(
                name: "RemainingPeriod",
                schema: "FenvatoMarketing",
                table: "RobotWarrantyInfo");
        }
    }
}
