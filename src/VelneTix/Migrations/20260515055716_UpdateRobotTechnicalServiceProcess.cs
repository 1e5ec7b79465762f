/*
 * Converts the Piece column of RobotTechnicalServiceProcess from text to integer with raw
 * PostgreSQL, and Down converts it back to text.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;


namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260515055716_UpdateRobotTechnicalServiceProcess")]
    public partial class UpdateRobotTechnicalServiceProcess : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The USING cast is needed because PostgreSQL won't change text to integer on its own,
            // and any value that isn't a whole number makes the statement fail.
            migrationBuilder.Sql("    ALTER TABLE \"RobotTechnicalService\".\"RobotTechnicalServiceProcess\"\n" +
    "    ALTER COLUMN \"Piece\"\n" +
    "    TYPE integer\n" +
    "    USING \"Piece\"::integer;");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No USING clause is needed here, because PostgreSQL converts integer to text without
            // one.
            migrationBuilder.Sql("    ALTER TABLE \"RobotTechnicalService\".\"RobotTechnicalServiceProcess\"\n" +
    "    ALTER COLUMN \"Piece\"\n" +
    "    TYPE text;");
        }
    }
}
