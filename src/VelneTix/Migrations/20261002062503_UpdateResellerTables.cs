using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    public partial class UpdateResellerTables : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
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

            migrationBuilder.DropTable(
                name: "ResellerTrainingRequest",
                schema: "FenvatoReseller");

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

            migrationBuilder.RenameColumn(
                name: "ResellerAuthorizedPersonID",
                table: "ResellerPersonelCertificate",
                newName: "UserID",
                schema: "FenvatoReseller");

            // The certificates go back to the user of their authorized person.
            migrationBuilder.Sql(
                "UPDATE \"FenvatoReseller\".\"ResellerPersonelCertificate\" c SET \"UserID\" = " +
                "(SELECT p.\"UserID\" FROM \"FenvatoReseller\".\"ResellerAuthorizedPerson\" p WHERE p.\"ID\" = c.\"UserID\")");

            migrationBuilder.RenameIndex(
                name: "IX_ResellerPersonelCertificate_ResellerAuthorizedPersonID",
                table: "ResellerPersonelCertificate",
                newName: "IX_ResellerPersonelCertificate_UserID",
                schema: "FenvatoReseller");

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

            migrationBuilder.DropColumn(
                name: "ResellerAuthorizedPersonID",
                table: "OrganizationParticipant",
                schema: "FenvatoReseller");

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

            migrationBuilder.CreateIndex(
                name: "IX_ResellerPersonelCertificate_ResellerID",
                table: "ResellerPersonelCertificate",
                column: "ResellerID",
                schema: "FenvatoReseller");

            migrationBuilder.CreateIndex(
                name: "IX_OrganizationParticipant_UserID",
                table: "OrganizationParticipant",
                column: "UserID",
                schema: "FenvatoReseller");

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
