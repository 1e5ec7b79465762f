using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class UpdateAdvertisingTables : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_AdvertisingFile_AdvertisingCategory_AdvertisingCategoryID",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile");

            migrationBuilder.DropTable(
                name: "AdvertisingPermission",
                schema: "FenvatoAdvertising");

            migrationBuilder.DropIndex(
                name: "IX_AdvertisingFile_Name",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile");

            migrationBuilder.DropColumn(
                name: "Description",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile");

            migrationBuilder.DropColumn(
                name: "Name",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile");

            migrationBuilder.RenameColumn(
                name: "AdvertisingCategoryID",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile",
                newName: "AdvertisingID");

            migrationBuilder.RenameIndex(
                name: "IX_AdvertisingFile_AdvertisingCategoryID",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile",
                newName: "IX_AdvertisingFile_AdvertisingID");

            migrationBuilder.CreateTable(
                name: "Advertising",
                schema: "FenvatoAdvertising",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    AdvertisingCategoryID = table.Column<int>(type: "integer", nullable: false),
                    CreateUserID = table.Column<int>(type: "integer", nullable: false),
                    UpdateUserID = table.Column<int>(type: "integer", nullable: true),
                    Name = table.Column<string>(type: "character varying(300)", maxLength: 300, nullable: true),
                    CreateDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    Description = table.Column<string>(type: "text", nullable: true),
                    Active = table.Column<bool>(type: "boolean", nullable: false),
                    Code = table.Column<string>(type: "character varying(40)", maxLength: 40, nullable: false),
                    RecordDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Advertising", x => x.ID);
                    table.ForeignKey(
                        name: "FK_Advertising_AdvertisingCategory_AdvertisingCategoryID",
                        column: x => x.AdvertisingCategoryID,
                        principalSchema: "FenvatoAdvertising",
                        principalTable: "AdvertisingCategory",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_Advertising_User_CreateUserID",
                        column: x => x.CreateUserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_Advertising_User_UpdateUserID",
                        column: x => x.UpdateUserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID");
                });

            migrationBuilder.CreateIndex(
                name: "IX_Advertising_AdvertisingCategoryID",
                schema: "FenvatoAdvertising",
                table: "Advertising",
                column: "AdvertisingCategoryID");

            migrationBuilder.CreateIndex(
                name: "IX_Advertising_CreateUserID",
                schema: "FenvatoAdvertising",
                table: "Advertising",
                column: "CreateUserID");

            migrationBuilder.CreateIndex(
                name: "IX_Advertising_Name",
                schema: "FenvatoAdvertising",
                table: "Advertising",
                column: "Name");

            migrationBuilder.CreateIndex(
                name: "IX_Advertising_UpdateUserID",
                schema: "FenvatoAdvertising",
                table: "Advertising",
                column: "UpdateUserID");

            migrationBuilder.AddForeignKey(
                name: "FK_AdvertisingFile_Advertising_AdvertisingID",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile",
                column: "AdvertisingID",
                principalSchema: "FenvatoAdvertising",
                principalTable: "Advertising",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
