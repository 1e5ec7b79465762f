/*
 * Down drops the reseller document tables from FenvatoReseller.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260817115340_AddResellerDocumentTemplateTable")]
    public partial class AddResellerDocumentTemplateTable : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // ResellerDocumentIssue is dropped before ResellerDocumentTemplate, which is the order
            // needed if issues reference templates.
            migrationBuilder.DropTable(
                name: "ResellerDocumentIssue",
                schema: "FenvatoReseller");

            migrationBuilder.DropTable(
                name: "ResellerDocumentTemplate",
                schema: "FenvatoReseller");
        }
    }
}
