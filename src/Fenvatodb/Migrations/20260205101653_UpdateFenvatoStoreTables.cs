using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260205101653_UpdateFenvatoStoreTables")]
    public partial class UpdateFenvatoStoreTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "CircuitFilePath",
                table: "StoreProductVersion");

            migrationBuilder.DropColumn(
                name: "CircuitFileSize",
                table: "StoreProductVersion");

            migrationBuilder.DropColumn(
                name: "DesignFilePath",
                table: "StoreProductVersion");

            migrationBuilder.DropColumn(
                name: "DesignFileSize",
                table: "StoreProductVersion");

            migrationBuilder.DropColumn(
                name: "Discriminator",
                table: "StoreProductVersion");

            migrationBuilder.DropColumn(
                name: "FilePath",
                table: "StoreProductVersion");

            migrationBuilder.DropColumn(
                name: "FileSize",
                table: "StoreProductVersion");

            migrationBuilder.EnsureSchema(
                name: "FenvatoStore");

            migrationBuilder.RenameTable(
                name: "StoreSpotlight",
                newName: "StoreSpotlight",
                newSchema: "FenvatoStore");

            migrationBuilder.RenameTable(
                name: "StoreProductVersion",
                newName: "StoreProductVersion",
                newSchema: "FenvatoStore");

            migrationBuilder.RenameTable(
                name: "StoreProductRobotModelMap",
                newName: "StoreProductRobotModelMap",
                newSchema: "FenvatoStore");

            migrationBuilder.RenameTable(
                name: "StoreProductImage",
                newName: "StoreProductImage",
                newSchema: "FenvatoStore");

            migrationBuilder.RenameTable(
                name: "StoreProductCategory",
                newName: "StoreProductCategory",
                newSchema: "FenvatoStore");

            migrationBuilder.RenameTable(
                name: "StoreProduct",
                newName: "StoreProduct",
                newSchema: "FenvatoStore");

            migrationBuilder.RenameTable(
                name: "StorePayment",
                newName: "StorePayment",
                newSchema: "FenvatoStore");

            migrationBuilder.RenameTable(
                name: "StoreCollectionStoreProductMap",
                newName: "StoreCollectionStoreProductMap",
                newSchema: "FenvatoStore");

            migrationBuilder.RenameTable(
                name: "StoreCollection",
                newName: "StoreCollection",
                newSchema: "FenvatoStore");

            migrationBuilder.RenameTable(
                name: "PurchasedStoreProduct",
                newName: "PurchasedStoreProduct",
                newSchema: "FenvatoStore");

            migrationBuilder.RenameTable(
                name: "ArosSoftwareVersionMap",
                newName: "ArosSoftwareVersionMap",
                newSchema: "Fenvato");

            migrationBuilder.CreateTable(
                name: "TemplateStoreProductVersion",
                schema: "FenvatoStore",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false),
                    CircuitFilePath = table.Column<string>(type: "character varying(300)", maxLength: 300, nullable: false),
                    CircuitFileSize = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    DesignFilePath = table.Column<string>(type: "character varying(300)", maxLength: 300, nullable: false),
                    DesignFileSize = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    FilePath = table.Column<string>(type: "character varying(300)", maxLength: 300, nullable: false),
                    FileSize = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TemplateStoreProductVersion", x => x.ID);
                    table.ForeignKey(
                        name: "FK_TemplateStoreProductVersion_StoreProductVersion_ID",
                        column: x => x.ID,
                        principalSchema: "FenvatoStore",
                        principalTable: "StoreProductVersion",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "TemplateStoreProductVersion",
                schema: "FenvatoStore");

            migrationBuilder.RenameTable(
                name: "StoreSpotlight",
                schema: "FenvatoStore",
                newName: "StoreSpotlight");

            migrationBuilder.RenameTable(
                name: "StoreProductVersion",
                schema: "FenvatoStore",
                newName: "StoreProductVersion");

            migrationBuilder.RenameTable(
                name: "StoreProductRobotModelMap",
                schema: "FenvatoStore",
                newName: "StoreProductRobotModelMap");

            migrationBuilder.RenameTable(
                name: "StoreProductImage",
                schema: "FenvatoStore",
                newName: "StoreProductImage");

            migrationBuilder.RenameTable(
                name: "StoreProductCategory",
                schema: "FenvatoStore",
                newName: "StoreProductCategory");

            migrationBuilder.RenameTable(
                name: "StoreProduct",
                schema: "FenvatoStore",
                newName: "StoreProduct");

            migrationBuilder.RenameTable(
                name: "StorePayment",
                schema: "FenvatoStore",
                newName: "StorePayment");

            migrationBuilder.RenameTable(
                name: "StoreCollectionStoreProductMap",
                schema: "FenvatoStore",
                newName: "StoreCollectionStoreProductMap");

            migrationBuilder.RenameTable(
                name: "StoreCollection",
                schema: "FenvatoStore",
                newName: "StoreCollection");

            migrationBuilder.RenameTable(
                name: "PurchasedStoreProduct",
                schema: "FenvatoStore",
                newName: "PurchasedStoreProduct");

            migrationBuilder.RenameTable(
                name: "ArosSoftwareVersionMap",
                schema: "Fenvato",
                newName: "ArosSoftwareVersionMap");

            migrationBuilder.AddColumn<string>(
                name: "CircuitFilePath",
                table: "StoreProductVersion",
                type: "character varying(300)",
                maxLength: 300,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "CircuitFileSize",
                table: "StoreProductVersion",
                type: "character varying(20)",
                maxLength: 20,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "DesignFilePath",
                table: "StoreProductVersion",
                type: "character varying(300)",
                maxLength: 300,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "DesignFileSize",
                table: "StoreProductVersion",
                type: "character varying(20)",
                maxLength: 20,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Discriminator",
                table: "StoreProductVersion",
                type: "character varying(34)",
                maxLength: 34,
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "FilePath",
                table: "StoreProductVersion",
                type: "character varying(300)",
                maxLength: 300,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "FileSize",
                table: "StoreProductVersion",
                type: "character varying(20)",
                maxLength: 20,
                nullable: true);
        }
    }
}
