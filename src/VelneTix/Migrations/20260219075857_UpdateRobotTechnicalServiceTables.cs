/*
 * Alters the robot technical service schema in PostgreSQL through Entity Framework Core. Up links
 * service requests to a robot status row, adds a verification flag to received material, creates a
 * table of file records tied to each received material row, and indexes a save date column in the
 * CNC schema. Down removes each of these, dropping the foreign key first and discarding any data
 * the new columns and table hold.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    // Migration: Tabele za Robotski servis
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260219075857_UpdateRobotTechnicalServiceTables")]
    public partial class UpdateRobotTechnicalServiceTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing request rows get null and the foreign key added at the end of
            // Up applies without backfilling any status.
            migrationBuilder.AddColumn<int>(
                name: "RobotStatusID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceRequest",
                type: "integer",
                nullable: true);

            // Non-nullable with a default of false, so every received material row already present
            // is marked unverified when the column is added.
            migrationBuilder.AddColumn<bool>(
                name: "CustomerMaterialVerified",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceReceivedMeterial",
                type: "boolean",
                nullable: false,
                defaultValue: false);

            // ID is identity-by-default, so the database generates it unless an insert supplies
            // its own value; PictureByte is capped at 300 characters while Mode has no length
            // limit.
            migrationBuilder.CreateTable(
                name: "RobotTechnicalServiceReceivedMeterialFile",
                schema: "RobotTechnicalService",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    RobotTechnicalServiceReceivedMeterialID = table.Column<int>(type: "integer", nullable: false),
                    PictureByte = table.Column<string>(type: "character varying(300)", maxLength: 300, nullable: false),
                    UserID = table.Column<int>(type: "integer", nullable: false),
                    Description = table.Column<string>(type: "character varying(300)", maxLength: 300, nullable: true),
                    Mode = table.Column<string>(type: "text", nullable: true),
                    SaveDate = table.Column<long>(type: "bigint", nullable: false),
                    RowActive = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RobotTechnicalServiceReceivedMeterialFile", x => x.ID);
                    // Cascade means deleting a received material row also deletes all its file
                    // rows. The name ends in a tilde because it was shortened to fit PostgreSQL's
                    // identifier length limit, and it must match the database exactly.
                    table.ForeignKey(
                        name: "FK_RobotTechnicalServiceReceivedMeterialFile_RobotTechnicalSer~",
                        column: x => x.RobotTechnicalServiceReceivedMeterialID,
                        principalSchema: "RobotTechnicalService",
                        principalTable: "RobotTechnicalServiceReceivedMeterial",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes the column that the foreign key added below points from, speeding lookups of
            // requests by status.
            migrationBuilder.CreateIndex(
                name: "IX_RobotTechnicalServiceRequest_RobotStatusID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceRequest",
                column: "RobotStatusID");

            // Adds an index on SaveDate in the CncStatus table of the FenvatoCnc schema.
            migrationBuilder.CreateIndex(
                name: "IX_CncStatus_SaveDate",
                schema: "FenvatoCnc",
                table: "CncStatus",
                column: "SaveDate");

            migrationBuilder.CreateIndex(
                name: "IX_RobotTechnicalServiceReceivedMeterialFile_RobotTechnicalSer~",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceReceivedMeterialFile",
                column: "RobotTechnicalServiceReceivedMeterialID");

            // With NoAction, the database rejects deleting a RobotStatus row that a request still
            // references.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotTechnicalServiceRequest_RobotStatus_RobotStatusID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceRequest",
                column: "RobotStatusID",
                principalSchema: "RobotStatus",
                principalTable: "RobotStatus",
                principalColumn: "ID",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removed first so nothing references the column while later steps drop its index and
            // the column itself.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotTechnicalServiceRequest_RobotStatus_RobotStatusID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceRequest");

            // Dropping the table also removes its key, foreign key and index, so they are not
            // dropped separately; all stored file rows are lost.
            migrationBuilder.DropTable(
                name: "RobotTechnicalServiceReceivedMeterialFile",
                schema: "RobotTechnicalService");

            migrationBuilder.DropIndex(
                name: "IX_RobotTechnicalServiceRequest_RobotStatusID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceRequest");

            migrationBuilder.DropIndex(
                name: "IX_CncStatus_SaveDate",
                schema: "FenvatoCnc",
                table: "CncStatus");

            // Any status links recorded on requests are lost.
            migrationBuilder.DropColumn(
                name: "RobotStatusID",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceRequest");

            // Any verification flags set since Up are lost.
            migrationBuilder.DropColumn(
                name: "CustomerMaterialVerified",
                schema: "RobotTechnicalService",
                table: "RobotTechnicalServiceReceivedMeterial");
        }
    }
}
