using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260817115340_AddResellerDocumentTemplateTable")]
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
