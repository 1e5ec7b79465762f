/*
 * Adds a lookup table of technical service operations to a PostgreSQL database through EF Core,
 * links service process rows to it, and adds a free-text operation name to offer details. Up adds
 * the nullable columns first, then creates and seeds the lookup table, then indexes the new
 * reference column and adds the foreign key. Down removes the same objects, starting with the
 * foreign key so the referenced table can be dropped.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261027091335_AddRobotTechnicalServiceOperation")]
    public partial class AddRobotTechnicalServiceOperation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so process rows that already exist stay valid with no operation until one
            // is assigned.
            migrationBuilder.AddColumn<int>(
                name: "RobotTechnicalServiceOperationID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceProcess",
                type: "integer",
                nullable: true);

            // This is plain text on another schema, with no key to the new table, so it holds a
            // name rather than a reference.
            migrationBuilder.AddColumn<string>(
                name: "OperationName",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail",
                type: "character varying(100)",
                maxLength: 100,
                nullable: true);

            // The ID is an identity-by-default column, so inserts that leave it out get the next
            // sequence value. The seed SQL below relies on this.
            migrationBuilder.CreateTable(
                name: "RobotTechnicalServiceOperation",
                schema: "RobotTechnicalService",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Name = table.Column<string>(type: "character varying(100)", maxLength: 100, nullable: false),
                    SortOrder = table.Column<int>(type: "integer", nullable: false),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CreatedUser = table.Column<string>(type: "character varying(200)", maxLength: 200, nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    ModifiedUser = table.Column<string>(type: "character varying(200)", maxLength: 200, nullable: true)
                },
                constraints: table =>
                {
                    // The foreign key below points at this primary key.
                    table.PrimaryKey("PK_RobotTechnicalServiceOperation", x => x.ID);
                });

            // Seeds four rows with SortOrder 1 to 4 and now() as the creation time. ID is left to
            // the identity column, and ModifiedDate and ModifiedUser stay null. With
            // suppressTransaction false, the insert runs inside the migration's transaction.
            migrationBuilder.Sql(@"INSERT INTO ""RobotTechnicalService"".""RobotTechnicalServiceOperation"" (""Name"", ""SortOrder"", ""IsDeleted"", ""CreatedDate"", ""CreatedUser"")
                  VALUES ('Motor Değişimi', 1, false, now(), 'Sistem'),
                         ('İşçilik Gideri', 2, false, now(), 'Sistem'),
                         ('Kaplama Değişimi', 3, false, now(), 'Sistem'),
                         ('Yüz Led Değişimi', 4, false, now(), 'Sistem')", suppressTransaction: false);

            // This name is cut to 63 characters and ends in "~", which fits PostgreSQL's
            // identifier limit. Down must drop it by the exact same string.
            migrationBuilder.CreateIndex(
                name: "IX_RobotTechnicalServiceProcess_RobotTechnicalServiceOperation~",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceProcess",
                column: "RobotTechnicalServiceOperationID");

            // No onDelete is given. As a result, the database refuses to delete an operation row
            // that a process row still references.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotTechnicalServiceProcess_RobotTechnicalServiceOperation~",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceProcess",
                column: "RobotTechnicalServiceOperationID",
                principalSchema: "RobotTechnicalService",
                principalTable: "RobotTechnicalServiceOperation",
                principalColumn: "ID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first, because the constraint would otherwise block dropping its principal
            // table.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotTechnicalServiceProcess_RobotTechnicalServiceOperation~",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceProcess");

            // Safe to drop now, because the foreign key that referenced it is gone.
            migrationBuilder.DropTable(
                name: "RobotTechnicalServiceOperation",
                schema: "RobotTechnicalService");

            // Uses the same truncated name that Up created.
            migrationBuilder.DropIndex(
                name: "IX_RobotTechnicalServiceProcess_RobotTechnicalServiceOperation~",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceProcess");

            migrationBuilder.DropColumn(
                name: "RobotTechnicalServiceOperationID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceProcess");

            // Any operation names stored in offer details are lost when this column is dropped.
            migrationBuilder.DropColumn(
                name: "OperationName",
                schema: "FenvatoRobotProduct",
                table: "RobotOfferDetail");
        }
    }
}
