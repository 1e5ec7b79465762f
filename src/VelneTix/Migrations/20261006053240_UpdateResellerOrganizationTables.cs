/*
 * Moves the nullable ResellerPersonelCertificateID reference, with its index and its foreign key
 * to ResellerPersonelCertificate.ID, from OrganizationParticipant to
 * OrganizationParticipantAttendance in the FenvatoReseller schema. Up removes the constraint, then
 * the index, then the column from the old table, and builds the column, index and constraint on
 * the new one. Down mirrors these steps. No values are copied, so the added column starts NULL in
 * every row.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261006053240_UpdateResellerOrganizationTables")]
    public partial class UpdateResellerOrganizationTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The constraint is dropped first because the index and column it relies on cannot be
            // removed while it still refers to them. The name must match the one Down creates
            // exactly, including the trailing tilde of the shortened identifier.
            migrationBuilder.DropForeignKey(
                name: "FK_OrganizationParticipant_ResellerPersonelCertificate_Reselle~",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");

            migrationBuilder.DropIndex(
                name: "IX_OrganizationParticipant_ResellerPersonelCertificateID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");

            // Any certificate links stored on participant rows are discarded here.
            migrationBuilder.DropColumn(
                name: "ResellerPersonelCertificateID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");

            // The column is nullable with no default, so existing attendance rows get NULL and
            // need no certificate.
            migrationBuilder.AddColumn<int>(
                name: "ResellerPersonelCertificateID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipantAttendance",
                type: "integer",
                nullable: true);

            // This recreates on the attendance table the index that was dropped from the
            // participant table.
            migrationBuilder.CreateIndex(
                name: "IX_OrganizationParticipantAttendance_ResellerPersonelCertifica~",
                schema: "FenvatoReseller",
                table: "OrganizationParticipantAttendance",
                column: "ResellerPersonelCertificateID");

            // The constraint is added last, once its column exists. NULL values are allowed and
            // are not checked against ResellerPersonelCertificate.
            migrationBuilder.AddForeignKey(
                name: "FK_OrganizationParticipantAttendance_ResellerPersonelCertifica~",
                schema: "FenvatoReseller",
                table: "OrganizationParticipantAttendance",
                column: "ResellerPersonelCertificateID",
                principalSchema: "FenvatoReseller",
                principalTable: "ResellerPersonelCertificate",
                principalColumn: "ID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // As in Up, the constraint goes before the index and column it uses. The names are
            // those Up created.
            migrationBuilder.DropForeignKey(
                name: "FK_OrganizationParticipantAttendance_ResellerPersonelCertifica~",
                schema: "FenvatoReseller",
                table: "OrganizationParticipantAttendance");

            migrationBuilder.DropIndex(
                name: "IX_OrganizationParticipantAttendance_ResellerPersonelCertifica~",
                schema: "FenvatoReseller",
                table: "OrganizationParticipantAttendance");

            // Certificate links stored on attendance rows are discarded.
            migrationBuilder.DropColumn(
                name: "ResellerPersonelCertificateID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipantAttendance");

            // Rolled-back participant rows hold NULL here, not their earlier values.
            migrationBuilder.AddColumn<int>(
                name: "ResellerPersonelCertificateID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant",
                type: "integer",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_OrganizationParticipant_ResellerPersonelCertificateID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant",
                column: "ResellerPersonelCertificateID");

            // The constraint is recreated under the name Up drops, so Up can run again after a
            // rollback.
            migrationBuilder.AddForeignKey(
                name: "FK_OrganizationParticipant_ResellerPersonelCertificate_Reselle~",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant",
                column: "ResellerPersonelCertificateID",
                principalSchema: "FenvatoReseller",
                principalTable: "ResellerPersonelCertificate",
                principalColumn: "ID");
        }
    }
}
