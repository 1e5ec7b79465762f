/*
 * Rolling back this migration removes the ResellerFile table from the FenvatoReseller schema.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    public partial class AddResellerFileTable : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes every row stored in it, so rolling back loses that
            // data.
            migrationBuilder.DropTable(name: "ResellerFile", schema: "FenvatoReseller");
        }
    }
}
