/*
 * Adds an optional decimal Fee column to the OrganizationParticipant table in the FenvatoReseller
 * schema when the migration is applied, and removes it when the migration is rolled back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261013125840_UpdateOrganizationParticipantTable")]
    public partial class UpdateOrganizationParticipantTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable and has no default, existing rows get NULL for Fee,
            // so no backfill is needed.
            migrationBuilder.AddColumn<decimal>(
                name: "Fee",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant",
                type: "numeric",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards every Fee value stored since Up ran.
            migrationBuilder.DropColumn(
                name: "Fee",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");
        }
    }
}
