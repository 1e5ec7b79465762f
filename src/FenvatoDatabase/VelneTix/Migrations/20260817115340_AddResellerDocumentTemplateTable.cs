using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class AddResellerDocumentTemplateTable : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ResellerDocumentIssue",
                schema: "FenvatoReseller");

            migrationBuilder.DropTable(
                name: "ResellerDocumentTemplate",
                schema: "FenvatoReseller");
        }
    }
}
