/*
 * An Entity Framework Core migration for PostgreSQL (Npgsql) that reshapes the FenvatoReseller
 * schema. Organization participants and personnel certificates stop pointing at users and point at
 * authorized persons instead. Certificate fields move off participants, and the migration adds a
 * document template link on certificate definitions, a Topics column on organizations and a new
 * ResellerTrainingRequest table. Up interleaves schema steps with raw SQL that translates IDs
 * through ResellerAuthorizedPerson.UserID, and Down mirrors it in reverse. The step order matters:
 * old foreign keys go before values are rewritten, a column must still exist when the SQL reads
 * it, and new foreign keys come only after the data is remapped.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261002062503_UpdateResellerTables")]
    public partial class UpdateResellerTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The user foreign keys are dropped first: the UserID values are about to be rewritten
            // into authorized-person IDs, which the database would otherwise check against the
            // User table and reject.
            migrationBuilder.DropForeignKey(
                name: "FK_OrganizationParticipant_User_UserID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");

            migrationBuilder.DropForeignKey(
                name: "FK_ResellerPersonelCertificate_User_UserID",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate");

            // The single-column index on ResellerID is replaced further down by the composite
            // (ResellerID, ResellerCertificateDefinitionID) index, whose leading column still
            // serves lookups by reseller alone.
            migrationBuilder.DropIndex(
                name: "IX_ResellerPersonelCertificate_ResellerID",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate");

            // The index must go before its column is dropped, and
            // IX_OrganizationParticipant_ResellerAuthorizedPersonID takes its place later in Up.
            migrationBuilder.DropIndex(
                name: "IX_OrganizationParticipant_UserID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");

            // This and the next three drops remove the certificate fields from participants. Up
            // copies their values to no other table, and Down re-adds them empty.
            migrationBuilder.DropColumn(
                name: "CertificateDate",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");

            migrationBuilder.DropColumn(
                name: "CertificateDescription",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");

            migrationBuilder.DropColumn(
                name: "CertificateGiven",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");

            migrationBuilder.DropColumn(
                name: "CertificateNumber",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");

            // The rename keeps the stored values, which are still user IDs at this point. The
            // UPDATE after it replaces each one with the ID of the ResellerAuthorizedPerson whose
            // UserID matches. A user with no such person yields NULL, and a user with several
            // makes PostgreSQL abort the statement because the subquery returns more than one row.
            migrationBuilder.RenameColumn(
                name: "UserID",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate",
                newName: "ResellerAuthorizedPersonID");

            // The certificates held user IDs: each now names the authorized person of its user.
            migrationBuilder.Sql(
                "UPDATE \"FenvatoReseller\".\"ResellerPersonelCertificate\" c SET \"ResellerAuthorizedPersonID\" = " +
                "(SELECT p.\"ID\" FROM \"FenvatoReseller\".\"ResellerAuthorizedPerson\" p WHERE p.\"UserID\" = c.\"ResellerAuthorizedPersonID\")");

            // Only the index name changes; it still covers the same column, now under a name that
            // follows the renamed column.
            migrationBuilder.RenameIndex(
                name: "IX_ResellerPersonelCertificate_UserID",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate",
                newName: "IX_ResellerPersonelCertificate_ResellerAuthorizedPersonID");

            // The certificate number now lives on the certificate itself, with the same
            // varchar(50) shape as the participant column dropped above. It starts NULL for
            // existing rows.
            migrationBuilder.AddColumn<string>(
                name: "CertificateNumber",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate",
                type: "character varying(50)",
                maxLength: 50,
                nullable: true);

            // Nullable, up to 100 characters; existing certificates get NULL.
            migrationBuilder.AddColumn<string>(
                name: "FullName",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate",
                type: "character varying(100)",
                maxLength: 100,
                nullable: true);

            // Nullable, so existing definitions need no template. Its foreign key is added at the
            // end of Up without an onDelete, which means NoAction: deleting a template that is
            // still referenced is refused.
            migrationBuilder.AddColumn<int>(
                name: "DocumentTemplateID",
                schema: "FenvatoReseller",
                table: "ResellerCertificateDefinition",
                type: "integer",
                nullable: true);

            // The column is NOT NULL, so existing rows need a value. Default 0 fills them only
            // until the UPDATE below overwrites it. That update needs every participant's UserID
            // to match exactly one authorized person: a missing match gives NULL and breaks the
            // NOT NULL rule, and several matches make the subquery fail.
            migrationBuilder.AddColumn<int>(
                name: "ResellerAuthorizedPersonID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            // Each participant names the authorized person of its user before the user column goes.
            migrationBuilder.Sql(
                "UPDATE \"FenvatoReseller\".\"OrganizationParticipant\" o SET \"ResellerAuthorizedPersonID\" = " +
                "(SELECT p.\"ID\" FROM \"FenvatoReseller\".\"ResellerAuthorizedPerson\" p WHERE p.\"UserID\" = o.\"UserID\")");

            // Dropped only after the UPDATE above has read it. Running this step earlier would
            // leave nothing to map from.
            migrationBuilder.DropColumn(
                name: "UserID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");

            // Widening varchar(1000) to text keeps all stored descriptions. Down turns it back
            // into varchar(1000).
            migrationBuilder.AlterColumn<string>(
                name: "Description",
                schema: "FenvatoReseller",
                table: "Organization",
                type: "text",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "character varying(1000)",
                oldMaxLength: 1000,
                oldNullable: true);

            // Free-text and nullable, so existing organizations get NULL.
            migrationBuilder.AddColumn<string>(
                name: "Topics",
                schema: "FenvatoReseller",
                table: "Organization",
                type: "text",
                nullable: true);

            // A new table with an identity ID, generated by PostgreSQL unless a value is supplied.
            // ResellerID, ParticipantsCount, Status, CreatedDate and IsDeleted are required. The
            // organization, contact and user columns may be NULL.
            migrationBuilder.CreateTable(
                name: "ResellerTrainingRequest",
                schema: "FenvatoReseller",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    ResellerID = table.Column<int>(type: "integer", nullable: false),
                    OrganizationID = table.Column<int>(type: "integer", nullable: true),
                    OrganizationName = table.Column<string>(type: "character varying(100)", maxLength: 100, nullable: true),
                    ContactPerson = table.Column<string>(type: "character varying(70)", maxLength: 70, nullable: true),
                    ContactPersonPhone = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: true),
                    ParticipantsCount = table.Column<int>(type: "integer", nullable: false),
                    RequestedByUserID = table.Column<int>(type: "integer", nullable: true),
                    PreferredDates = table.Column<string>(type: "text", nullable: true),
                    Status = table.Column<int>(type: "integer", nullable: false),
                    Topics = table.Column<string>(type: "text", nullable: true),
                    ApprovedByUserID = table.Column<int>(type: "integer", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CreatedUserID = table.Column<int>(type: "integer", nullable: true),
                    UpdatedDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    UpdatedUserID = table.Column<int>(type: "integer", nullable: true),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is ID alone.
                    table.PrimaryKey("PK_ResellerTrainingRequest", x => x.ID);
                    // No onDelete is given, so this is NoAction: an organization still referenced
                    // by a request cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ResellerTrainingRequest_Organization_OrganizationID",
                        column: x => x.OrganizationID,
                        principalSchema: "FenvatoReseller",
                        principalTable: "Organization",
                        principalColumn: "ID");
                    // Cascade: deleting a reseller deletes all its training requests with it.
                    table.ForeignKey(
                        name: "FK_ResellerTrainingRequest_Reseller_ResellerID",
                        column: x => x.ResellerID,
                        principalSchema: "FenvatoReseller",
                        principalTable: "Reseller",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // The three user foreign keys target the User table in the separate Fenvato
                    // schema. With no onDelete they use NoAction, so referenced users cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_ResellerTrainingRequest_User_CreatedUserID",
                        column: x => x.CreatedUserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID");
                    table.ForeignKey(
                        name: "FK_ResellerTrainingRequest_User_RequestedByUserID",
                        column: x => x.RequestedByUserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID");
                    table.ForeignKey(
                        name: "FK_ResellerTrainingRequest_User_UpdatedUserID",
                        column: x => x.UpdatedUserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID");
                });

            // A plain, non-unique index, so the database accepts duplicate certificate numbers. It
            // only speeds up lookups by number.
            migrationBuilder.CreateIndex(
                name: "IX_ResellerPersonelCertificate_CertificateNumber",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate",
                column: "CertificateNumber");

            // The name ends in "~" because EF Core shortens identifiers that exceed PostgreSQL's
            // 63-character limit. Down must use exactly this shortened name.
            migrationBuilder.CreateIndex(
                name: "IX_ResellerPersonelCertificate_ResellerID_ResellerCertificateD~",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate",
                columns: new[] { "ResellerID", "ResellerCertificateDefinitionID" });

            // Indexes the new template foreign key column so joins and the NoAction check on
            // template deletes need no table scan.
            migrationBuilder.CreateIndex(
                name: "IX_ResellerCertificateDefinition_DocumentTemplateID",
                schema: "FenvatoReseller",
                table: "ResellerCertificateDefinition",
                column: "DocumentTemplateID");

            // Replaces the dropped index on UserID, so participants can still be found by their
            // person.
            migrationBuilder.CreateIndex(
                name: "IX_OrganizationParticipant_ResellerAuthorizedPersonID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant",
                column: "ResellerAuthorizedPersonID");

            // Index for the CreatedUserID foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_ResellerTrainingRequest_CreatedUserID",
                schema: "FenvatoReseller",
                table: "ResellerTrainingRequest",
                column: "CreatedUserID");

            // Index for the OrganizationID foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_ResellerTrainingRequest_OrganizationID",
                schema: "FenvatoReseller",
                table: "ResellerTrainingRequest",
                column: "OrganizationID");

            // Index for the RequestedByUserID foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_ResellerTrainingRequest_RequestedByUserID",
                schema: "FenvatoReseller",
                table: "ResellerTrainingRequest",
                column: "RequestedByUserID");

            // Its leading ResellerID column also serves the reseller foreign key, which is why no
            // separate ResellerID index is created. The pair fits lookups of one reseller's
            // requests by status.
            migrationBuilder.CreateIndex(
                name: "IX_ResellerTrainingRequest_ResellerID_Status",
                schema: "FenvatoReseller",
                table: "ResellerTrainingRequest",
                columns: new[] { "ResellerID", "Status" });

            // Index for the UpdatedUserID foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_ResellerTrainingRequest_UpdatedUserID",
                schema: "FenvatoReseller",
                table: "ResellerTrainingRequest",
                column: "UpdatedUserID");

            // Added after the UPDATE, so every row already holds an authorized-person ID when
            // PostgreSQL validates the constraint. Restrict blocks deleting a person who still has
            // participants.
            migrationBuilder.AddForeignKey(
                name: "FK_OrganizationParticipant_ResellerAuthorizedPerson_ResellerAu~",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant",
                column: "ResellerAuthorizedPersonID",
                principalSchema: "FenvatoReseller",
                principalTable: "ResellerAuthorizedPerson",
                principalColumn: "ID",
                onDelete: ReferentialAction.Restrict);

            // No onDelete is given, so NoAction applies.
            migrationBuilder.AddForeignKey(
                name: "FK_ResellerCertificateDefinition_ResellerDocumentTemplate_Docu~",
                schema: "FenvatoReseller",
                table: "ResellerCertificateDefinition",
                column: "DocumentTemplateID",
                principalSchema: "FenvatoReseller",
                principalTable: "ResellerDocumentTemplate",
                principalColumn: "ID");

            // Restrict: an authorized person with certificates cannot be deleted. Down later
            // restores the old link to User with Cascade.
            migrationBuilder.AddForeignKey(
                name: "FK_ResellerPersonelCertificate_ResellerAuthorizedPerson_Resell~",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate",
                column: "ResellerAuthorizedPersonID",
                principalSchema: "FenvatoReseller",
                principalTable: "ResellerAuthorizedPerson",
                principalColumn: "ID",
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// Undoes Up in mirrored order. Foreign keys go first, then the new table, indexes and
        /// columns. After that the renamed column returns to UserID and its values are translated
        /// back through ResellerAuthorizedPerson before the user foreign keys return.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // These foreign keys must go before the values are turned back into user IDs.
            // Otherwise PostgreSQL would check those user IDs against ResellerAuthorizedPerson.
            migrationBuilder.DropForeignKey(
                name: "FK_OrganizationParticipant_ResellerAuthorizedPerson_ResellerAu~",
                table: "OrganizationParticipant",
                schema: "FenvatoReseller");

            migrationBuilder.DropForeignKey(
                name: "FK_ResellerCertificateDefinition_ResellerDocumentTemplate_Docu~",
                table: "ResellerCertificateDefinition",
                schema: "FenvatoReseller");

            migrationBuilder.DropForeignKey(
                name: "FK_ResellerPersonelCertificate_ResellerAuthorizedPerson_Resell~",
                table: "ResellerPersonelCertificate",
                schema: "FenvatoReseller");

            // Every training request row is lost with the table.
            migrationBuilder.DropTable(
                name: "ResellerTrainingRequest",
                schema: "FenvatoReseller");

            // Dropped before the columns they cover are removed below.
            migrationBuilder.DropIndex(
                name: "IX_ResellerPersonelCertificate_CertificateNumber",
                table: "ResellerPersonelCertificate",
                schema: "FenvatoReseller");

            migrationBuilder.DropIndex(
                name: "IX_ResellerPersonelCertificate_ResellerID_ResellerCertificateD~",
                table: "ResellerPersonelCertificate",
                schema: "FenvatoReseller");

            migrationBuilder.DropIndex(
                name: "IX_ResellerCertificateDefinition_DocumentTemplateID",
                table: "ResellerCertificateDefinition",
                schema: "FenvatoReseller");

            migrationBuilder.DropIndex(
                name: "IX_OrganizationParticipant_ResellerAuthorizedPersonID",
                table: "OrganizationParticipant",
                schema: "FenvatoReseller");

            // This drop and the next remove certificate numbers and full names. Their values are
            // not carried back to OrganizationParticipant.
            migrationBuilder.DropColumn(
                name: "CertificateNumber",
                table: "ResellerPersonelCertificate",
                schema: "FenvatoReseller");

            migrationBuilder.DropColumn(
                name: "FullName",
                table: "ResellerPersonelCertificate",
                schema: "FenvatoReseller");

            migrationBuilder.DropColumn(
                name: "DocumentTemplateID",
                table: "ResellerCertificateDefinition",
                schema: "FenvatoReseller");

            migrationBuilder.DropColumn(
                name: "Topics",
                table: "Organization",
                schema: "FenvatoReseller");

            // After the rename the column still holds authorized-person IDs; the UPDATE below
            // swaps each for that person's UserID. A person whose UserID is NULL, or an ID with no
            // matching person, leaves NULL here.
            migrationBuilder.RenameColumn(
                name: "ResellerAuthorizedPersonID",
                table: "ResellerPersonelCertificate",
                newName: "UserID",
                schema: "FenvatoReseller");

            // The certificates go back to the user of their authorized person.
            migrationBuilder.Sql(
                "UPDATE \"FenvatoReseller\".\"ResellerPersonelCertificate\" c SET \"UserID\" = " +
                "(SELECT p.\"UserID\" FROM \"FenvatoReseller\".\"ResellerAuthorizedPerson\" p WHERE p.\"ID\" = c.\"UserID\")");

            // Restores the name Up replaced; the index itself is unchanged.
            migrationBuilder.RenameIndex(
                name: "IX_ResellerPersonelCertificate_ResellerAuthorizedPersonID",
                table: "ResellerPersonelCertificate",
                newName: "IX_ResellerPersonelCertificate_UserID",
                schema: "FenvatoReseller");

            // This and the next three columns bring back the participant certificate fields. They
            // start NULL, or false for CertificateGiven, because no data is copied into them.
            migrationBuilder.AddColumn<DateTime>(
                name: "CertificateDate",
                table: "OrganizationParticipant",
                type: "timestamp with time zone",
                schema: "FenvatoReseller",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "CertificateDescription",
                table: "OrganizationParticipant",
                type: "character varying(200)",
                maxLength: 200,
                schema: "FenvatoReseller",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "CertificateGiven",
                table: "OrganizationParticipant",
                type: "boolean",
                schema: "FenvatoReseller",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "CertificateNumber",
                table: "OrganizationParticipant",
                type: "character varying(50)",
                maxLength: 50,
                schema: "FenvatoReseller",
                nullable: true);

            // Nullable, unlike the NOT NULL column Up created. So the UPDATE below can store NULL
            // for a person with no user without failing.
            migrationBuilder.AddColumn<int>(
                name: "UserID",
                table: "OrganizationParticipant",
                type: "integer",
                schema: "FenvatoReseller",
                nullable: true);

            // Each participant gets back the user of its authorized person before that column goes.
            migrationBuilder.Sql(
                "UPDATE \"FenvatoReseller\".\"OrganizationParticipant\" o SET \"UserID\" = " +
                "(SELECT p.\"UserID\" FROM \"FenvatoReseller\".\"ResellerAuthorizedPerson\" p WHERE p.\"ID\" = o.\"ResellerAuthorizedPersonID\")");

            // Dropped only after the UPDATE has read it to fill UserID.
            migrationBuilder.DropColumn(
                name: "ResellerAuthorizedPersonID",
                table: "OrganizationParticipant",
                schema: "FenvatoReseller");

            // Narrows Description back from text to varchar(1000).
            migrationBuilder.AlterColumn<string>(
                name: "Description",
                table: "Organization",
                type: "character varying(1000)",
                maxLength: 1000,
                schema: "FenvatoReseller",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "text",
                oldNullable: true);

            // Restores the single-column ResellerID index that Up dropped in favour of the
            // composite one.
            migrationBuilder.CreateIndex(
                name: "IX_ResellerPersonelCertificate_ResellerID",
                table: "ResellerPersonelCertificate",
                column: "ResellerID",
                schema: "FenvatoReseller");

            // Recreated before its foreign key, matching Up's index-per-foreign-key layout.
            migrationBuilder.CreateIndex(
                name: "IX_OrganizationParticipant_UserID",
                table: "OrganizationParticipant",
                column: "UserID",
                schema: "FenvatoReseller");

            // NoAction: a user still referenced by a participant cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_OrganizationParticipant_User_UserID",
                table: "OrganizationParticipant",
                column: "UserID",
                principalTable: "User",
                schema: "FenvatoReseller",
                principalSchema: "Fenvato",
                principalColumn: "ID",
                onUpdate: ReferentialAction.NoAction,
                onDelete: ReferentialAction.NoAction);

            // Cascade: deleting a user also deletes that user's personnel certificates.
            migrationBuilder.AddForeignKey(
                name: "FK_ResellerPersonelCertificate_User_UserID",
                table: "ResellerPersonelCertificate",
                column: "UserID",
                principalTable: "User",
                schema: "FenvatoReseller",
                principalSchema: "Fenvato",
                principalColumn: "ID",
                onUpdate: ReferentialAction.NoAction,
                onDelete: ReferentialAction.Cascade);
        }
    }
}
