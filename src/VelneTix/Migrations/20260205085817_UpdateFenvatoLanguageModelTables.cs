/*
 * Moves the Language, LanguageModel and LanguageModelVersion tables into the FenvatoLanguageModel
 * schema without renaming them, and moves them back on rollback. Up creates the schema before any
 * move, and Down restores each table to the default schema but leaves the schema in place.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260205085817_UpdateFenvatoLanguageModelTables")]
    public partial class UpdateFenvatoLanguageModelTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A table cannot move into a missing schema, so the schema must be ensured first.
            migrationBuilder.EnsureSchema(
                name: "FenvatoLanguageModel");

            // Old and new names match, so only the schema changes and the table's rows stay with
            // it.
            migrationBuilder.RenameTable(
                name: "LanguageModelVersion",
                newName: "LanguageModelVersion",
                newSchema: "FenvatoLanguageModel");

            migrationBuilder.RenameTable(
                name: "LanguageModel",
                newName: "LanguageModel",
                newSchema: "FenvatoLanguageModel");

            migrationBuilder.RenameTable(
                name: "Language",
                newName: "Language",
                newSchema: "FenvatoLanguageModel");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The schema argument gives the table's current location, and leaving out newSchema
            // returns it to the default schema.
            migrationBuilder.RenameTable(
                name: "LanguageModelVersion",
                schema: "FenvatoLanguageModel",
                newName: "LanguageModelVersion");

            migrationBuilder.RenameTable(
                name: "LanguageModel",
                schema: "FenvatoLanguageModel",
                newName: "LanguageModel");

            migrationBuilder.RenameTable(
                name: "Language",
                schema: "FenvatoLanguageModel",
                newName: "Language");
        }
    }
}
