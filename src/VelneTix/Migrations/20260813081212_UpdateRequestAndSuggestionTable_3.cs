/*
 * Entity Framework Core migration that renames one column of the RequestAndSuggestion table in the
 * RequestAndSuggestion schema, from SourceDdomain to SourceDomain, and switches it back when
 * rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260813081212_UpdateRequestAndSuggestionTable_3")]
    public partial class UpdateRequestAndSuggestionTable_3 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Renaming keeps the column's existing values instead of dropping and recreating the
            // column.
            migrationBuilder.RenameColumn(
                name: "SourceDdomain",
                schema: "RequestAndSuggestion",
                table: "RequestAndSuggestion",
                newName: "SourceDomain");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Mirrors Up exactly, so a rollback restores the previous column name with its data.
            migrationBuilder.RenameColumn(
                name: "SourceDomain",
                schema: "RequestAndSuggestion",
                table: "RequestAndSuggestion",
                newName: "SourceDdomain");
        }
    }
}
