/*
 * Reverts this migration's schema changes in the FenvatoReseller schema by dropping two tables and
 * then rebuilding one index on OrganizationParticipantAttendance as unique.
 */
#pragma warning disable 1591

namespace VelneTix.Migrations
{
    public partial class AddResellerCityTable : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Down(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ResellerCityPlate",
                schema: "FenvatoReseller");

            // Each drop names its schema explicitly, because the tables live in FenvatoReseller
            // rather than the default schema.
            migrationBuilder.DropTable(
                name: "ResellerStatusHistory",
                schema: "FenvatoReseller");

            // The index must be dropped before it is recreated, since the same name cannot exist
            // twice on one table.
            migrationBuilder.DropIndex(
                name: "IX_OrganizationParticipantAttendance_OrganizationParticipantID~",
                table: "OrganizationParticipantAttendance",
                schema: "FenvatoReseller");

            // Unique over the pair, so a participant can appear at most once per organization.
            migrationBuilder.CreateIndex(
                name: "IX_OrganizationParticipantAttendance_OrganizationParticipantID~",
                table: "OrganizationParticipantAttendance",
                columns: new[] { "OrganizationParticipantID", "OrganizationID" },
                schema: "FenvatoReseller",
                unique: true);
        }
    }
}

#pragma warning restore 1591
