/*
 * EF Core migration that adds a unique index on the ID column of the OrganizationParticipant table
 * in the FenvatoReseller schema, and removes that index when rolled back.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261013125840_UpdateOrganizationParticipantTable")]
    public partial class UpdateOrganizationParticipantTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the index is unique, building it fails if existing rows already share an ID
            // value, and later duplicate inserts are rejected by the database.
            migrationBuilder.CreateIndex(
                name: "IX_OrganizationParticipant_ID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant",
                column: "ID",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping the index through the same name, schema and table, which
            // must match the ones used in Up for the drop to succeed.
            migrationBuilder.DropIndex(
                name: "IX_OrganizationParticipant_ID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");
        }
    }
}
