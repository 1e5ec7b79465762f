/*
 * Adds five nullable text columns to the RequestAndSuggestion table in the RequestAndSuggestion
 * schema, and drops them again on rollback. Entity Framework Core runs Up when the database moves
 * forward to this migration id and Down when it is reverted past it; the attributes tie the
 * migration to FenvatoDBContext. Because every new column is nullable, existing rows simply get
 * null and need no default value.
 */
#pragma warning disable 219, 612, 618
#nullable enable

namespace VelneTix.Migrations
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::VelneTix.FenvatoDBContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20260813075811_UpdateRequestAndSuggestionTable_2")]
    public partial class UpdateRequestAndSuggestionTable_2 : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // The size appears twice: type sets the database column as character varying(50), and
            // maxLength records the same 50 for the model, so change both together when resizing.
            migrationBuilder.AddColumn<string>(
                name: "BrowserName",
                schema: "RequestAndSuggestion",
                table: "RequestAndSuggestion",
                type: "character varying(50)",
                maxLength: 50,
                nullable: true);

            // Values longer than 30 characters cannot be stored in this column.
            migrationBuilder.AddColumn<string>(
                name: "IpAddress",
                schema: "RequestAndSuggestion",
                table: "RequestAndSuggestion",
                type: "character varying(30)",
                maxLength: 30,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Location",
                schema: "RequestAndSuggestion",
                table: "RequestAndSuggestion",
                type: "character varying(200)",
                maxLength: 200,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "OsName",
                schema: "RequestAndSuggestion",
                table: "RequestAndSuggestion",
                type: "character varying(50)",
                maxLength: 50,
                nullable: true);

            // The column is created under exactly this name, so any mapping or raw query must use
            // the same spelling.
            migrationBuilder.AddColumn<string>(
                name: "SourceDdomain",
                schema: "RequestAndSuggestion",
                table: "RequestAndSuggestion",
                type: "character varying(250)",
                maxLength: 250,
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Down removes exactly the columns Up adds, and any values stored in them are lost
            // when it runs.
            migrationBuilder.DropColumn(
                name: "BrowserName",
                schema: "RequestAndSuggestion",
                table: "RequestAndSuggestion");

            migrationBuilder.DropColumn(
                name: "IpAddress",
                schema: "RequestAndSuggestion",
                table: "RequestAndSuggestion");

            migrationBuilder.DropColumn(
                name: "Location",
                schema: "RequestAndSuggestion",
                table: "RequestAndSuggestion");

            migrationBuilder.DropColumn(
                name: "OsName",
                schema: "RequestAndSuggestion",
                table: "RequestAndSuggestion");

            migrationBuilder.DropColumn(
                name: "SourceDdomain",
                schema: "RequestAndSuggestion",
                table: "RequestAndSuggestion");
        }
    }
}
