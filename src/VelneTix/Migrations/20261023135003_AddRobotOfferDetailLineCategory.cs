/*
 * Adds two columns to the RobotOfferDetail table in the FenvatoRobotProduct schema and fills one
 * of them from existing data; Down drops both. Up runs in order: the flag column, then the text
 * column, then a SQL update that fills the text from the line type.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261023135003_AddRobotOfferDetailLineCategory")]
    public partial class AddRobotOfferDetailLineCategory : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Not nullable, so existing rows get false through the default value.
            migrationBuilder.AddColumn<bool>(
                name: "IsTechnicalServiceLineEdited",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail",
                type: "boolean",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "LineCategory",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail",
                type: "character varying(100)",
                maxLength: 100,
                nullable: true);

            // Must run after the AddColumn above. A type of 0, 1 or 2 maps to its label; any other
            // non-null type has no ELSE branch and stays NULL, as do rows with no type.
            migrationBuilder.Sql(
                @"UPDATE ""FenvatoRobotProduct"".""RobotOfferDetail""
                  SET ""LineCategory"" = CASE ""TechnicalServiceLineType"" WHEN 0 THEN 'Yedek Parça' WHEN 1 THEN 'İşçilik' WHEN 2 THEN 'Hizmet Bedeli' END
                  WHERE ""TechnicalServiceLineType"" IS NOT NULL");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards stored values; running Up again restores labels only from the line
            // type.
            migrationBuilder.DropColumn(
                name: "IsTechnicalServiceLineEdited",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail");

            migrationBuilder.DropColumn(
                name: "LineCategory",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail");
        }
    }
}
