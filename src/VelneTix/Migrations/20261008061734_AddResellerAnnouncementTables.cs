/*
 * Reverses this Entity Framework Core migration on rollback, removing five tables from the
 * FenvatoReseller schema and four columns from three other tables.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261008061734_AddResellerAnnouncementTables")]
    public partial class AddResellerAnnouncementTables : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Every row in these tables is lost on rollback, because this method copies nothing
            // out before dropping them.
            migrationBuilder.DropTable(
                name: "ResellerAnnouncementFile",
                schema: "FenvatoReseller");

            migrationBuilder.DropTable(
                name: "ResellerAnnouncementRead",
                schema: "FenvatoReseller");

            migrationBuilder.DropTable(
                name: "ResellerAnnouncementTargetScope",
                schema: "FenvatoReseller");

            migrationBuilder.DropTable(
                name: "ResellerMailLog",
                schema: "FenvatoReseller");

            // ResellerAnnouncement is dropped after the other four tables, so any of them that
            // references it is already gone when it is removed.
            migrationBuilder.DropTable(
                name: "ResellerAnnouncement",
                schema: "FenvatoReseller");

            // Only these columns are removed and their stored values discarded;
            // ResellerTrainingRequest, ResellerMailTemplate and ResellerCityPlate themselves stay
            // in place.
            migrationBuilder.DropColumn(
                name: "ContactDepartment",
                schema: "FenvatoReseller",
                table: "ResellerTrainingRequest");

            migrationBuilder.DropColumn(
                name: "Subject",
                schema: "FenvatoReseller",
                table: "ResellerTrainingRequest");

            migrationBuilder.DropColumn(
                name: "IsActive",
                schema: "FenvatoReseller",
                table: "ResellerMailTemplate");

            migrationBuilder.DropColumn(
                name: "RegionCode",
                schema: "FenvatoReseller",
                table: "ResellerCityPlate");
        }
    }
}
