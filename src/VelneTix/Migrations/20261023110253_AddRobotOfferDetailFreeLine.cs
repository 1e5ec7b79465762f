/*
 * Entity Framework Core migration that adds five nullable text columns, FreeLine1 to FreeLine5, to
 * the RobotOfferDetails table in the offerdata schema, and removes them on rollback. Up and Down
 * mirror each other one column at a time, so reverting restores the table's earlier set of
 * columns.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261023110253_AddRobotOfferDetailFreeLine")]
    public partial class AddRobotOfferDetailFreeLine : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable and has no default, existing rows take it without a
            // backfill and read null until written; the text type puts no length limit on values.
            migrationBuilder.AddColumn<string>(
                name: "FreeLine1",
                schema: "offerdata",
                table: "RobotOfferDetails",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "FreeLine2",
                schema: "offerdata",
                table: "RobotOfferDetails",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "FreeLine3",
                schema: "offerdata",
                table: "RobotOfferDetails",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "FreeLine4",
                schema: "offerdata",
                table: "RobotOfferDetails",
                type: "text",
                nullable: true);

            // The five columns are independent of each other, so their order here does not matter.
            migrationBuilder.AddColumn<string>(
                name: "FreeLine5",
                schema: "offerdata",
                table: "RobotOfferDetails",
                type: "text",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards whatever it holds, so after a rollback and re-apply all
            // five come back as null.
            migrationBuilder.DropColumn(
                name: "FreeLine1",
                schema: "offerdata",
                table: "RobotOfferDetails");

            migrationBuilder.DropColumn(
                name: "FreeLine2",
                schema: "offerdata",
                table: "RobotOfferDetails");

            migrationBuilder.DropColumn(
                name: "FreeLine3",
                schema: "offerdata",
                table: "RobotOfferDetails");

            migrationBuilder.DropColumn(
                name: "FreeLine4",
                schema: "offerdata",
                table: "RobotOfferDetails");

            // A column added in Up but missing from Down would survive a rollback.
            migrationBuilder.DropColumn(
                name: "FreeLine5",
                schema: "offerdata",
                table: "RobotOfferDetails");
        }
    }
}
