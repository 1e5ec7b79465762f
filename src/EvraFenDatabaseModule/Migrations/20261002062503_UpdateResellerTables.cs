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
            migrationBuilder.DropForeignKey(
                name: "FK_OrganizationParticipant_User_UserID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");

            migrationBuilder.DropForeignKey(
                name: "FK_ResellerPersonelCertificate_User_UserID",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate");

            migrationBuilder.DropIndex(
                name: "IX_ResellerPersonelCertificate_ResellerID",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate");

            migrationBuilder.DropIndex(
                name: "IX_OrganizationParticipant_UserID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");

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

            migrationBuilder.RenameColumn(
                name: "UserID",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate",
                newName: "ResellerAuthorizedPersonID");

            // The certificates held user IDs: each now names the authorized person of its user.
            migrationBuilder.Sql(
                "UPDATE \"FenvatoReseller\".\"ResellerPersonelCertificate\" c SET \"ResellerAuthorizedPersonID\" = " +
                "(SELECT p.\"ID\" FROM \"FenvatoReseller\".\"ResellerAuthorizedPerson\" p WHERE p.\"UserID\" = c.\"ResellerAuthorizedPersonID\")");

            migrationBuilder.RenameIndex(
                name: "IX_ResellerPersonelCertificate_UserID",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate",
                newName: "IX_ResellerPersonelCertificate_ResellerAuthorizedPersonID");

            migrationBuilder.AddColumn<string>(
                name: "CertificateNumber",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate",
                type: "character varying(50)",
                maxLength: 50,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "FullName",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate",
                type: "character varying(100)",
                maxLength: 100,
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "DocumentTemplateID",
                schema: "FenvatoReseller",
                table: "ResellerCertificateDefinition",
                type: "integer",
                nullable: true);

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

            migrationBuilder.DropColumn(
                name: "UserID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant");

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

            migrationBuilder.AddColumn<string>(
                name: "Topics",
                schema: "FenvatoReseller",
                table: "Organization",
                type: "text",
                nullable: true);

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
                    table.PrimaryKey("PK_ResellerTrainingRequest", x => x.ID);
                    table.ForeignKey(
                        name: "FK_ResellerTrainingRequest_Organization_OrganizationID",
                        column: x => x.OrganizationID,
                        principalSchema: "FenvatoReseller",
                        principalTable: "Organization",
                        principalColumn: "ID");
                    table.ForeignKey(
                        name: "FK_ResellerTrainingRequest_Reseller_ResellerID",
                        column: x => x.ResellerID,
                        principalSchema: "FenvatoReseller",
                        principalTable: "Reseller",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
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

            migrationBuilder.CreateIndex(
                name: "IX_ResellerPersonelCertificate_CertificateNumber",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate",
                column: "CertificateNumber");

            migrationBuilder.CreateIndex(
                name: "IX_ResellerPersonelCertificate_ResellerID_ResellerCertificateD~",
                schema: "FenvatoReseller",
                table: "ResellerPersonelCertificate",
                columns: new[] { "ResellerID", "ResellerCertificateDefinitionID" });

            migrationBuilder.CreateIndex(
                name: "IX_ResellerCertificateDefinition_DocumentTemplateID",
                schema: "FenvatoReseller",
                table: "ResellerCertificateDefinition",
                column: "DocumentTemplateID");

            migrationBuilder.CreateIndex(
                name: "IX_OrganizationParticipant_ResellerAuthorizedPersonID",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant",
                column: "ResellerAuthorizedPersonID");

            migrationBuilder.CreateIndex(
                name: "IX_ResellerTrainingRequest_CreatedUserID",
                schema: "FenvatoReseller",
                table: "ResellerTrainingRequest",
                column: "CreatedUserID");

            migrationBuilder.CreateIndex(
                name: "IX_ResellerTrainingRequest_OrganizationID",
                schema: "FenvatoReseller",
                table: "ResellerTrainingRequest",
                column: "OrganizationID");

            migrationBuilder.CreateIndex(
                name: "IX_ResellerTrainingRequest_RequestedByUserID",
                schema: "FenvatoReseller",
                table: "ResellerTrainingRequest",
                column: "RequestedByUserID");

            migrationBuilder.CreateIndex(
                name: "IX_ResellerTrainingRequest_ResellerID_Status",
                schema: "FenvatoReseller",
                table: "ResellerTrainingRequest",
                columns: new[] { "ResellerID", "Status" });

            migrationBuilder.CreateIndex(
                name: "IX_ResellerTrainingRequest_UpdatedUserID",
                schema: "FenvatoReseller",
                table: "ResellerTrainingRequest",
                column: "UpdatedUserID");

            migrationBuilder.AddForeignKey(
                name: "FK_OrganizationParticipant_ResellerAuthorizedPerson_ResellerAu~",
                schema: "FenvatoReseller",
                table: "OrganizationParticipant",
                column: "ResellerAuthorizedPersonID",
                principalSchema: "FenvatoReseller",
                principalTable: "ResellerAuthorizedPerson",
                principalColumn: "ID",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ResellerCertificateDefinition_ResellerDocumentTemplate_Docu~",
                schema: "FenvatoReseller",
                table: "ResellerCertificateDefinition",
                column: "DocumentTemplateID",
                principalSchema: "FenvatoReseller",
                principalTable: "ResellerDocumentTemplate",
                principalColumn: "ID");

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
    }
}
