/*
 * An Entity Framework Core migration for PostgreSQL that moves the store tables out of the default
 * schema into "FenvatoStore" (and one map table into "Fenvato"). It also splits the file columns
 * of StoreProductVersion into a separate TemplateStoreProductVersion table that shares its primary
 * key, replacing the discriminator column. Up creates the schema, moves the tables, creates the
 * new table, copies the template rows' file data into it, and only then drops the old columns.
 * Down reverses this: it moves the tables back to "public", re-adds the columns, refills them from
 * the template table, and drops that table last.
 */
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
            // Moving a table into a schema needs that schema to exist, so this runs before any
            // RenameTable. Only "FenvatoStore" is created here, so "Fenvato" must already exist
            // for the ArosSoftwareVersionMap move to succeed.
            migrationBuilder.EnsureSchema(
                name: "FenvatoStore");

            // Keeping the same name and giving only newSchema moves the table without renaming it,
            // so its rows, keys and indexes go with it. No source schema is given, so the table is
            // looked up in the default schema.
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

            // This table alone goes to "Fenvato" rather than "FenvatoStore", and Down moves it
            // back from there.
            migrationBuilder.RenameTable(
                name: "ArosSoftwareVersionMap",
                newName: "ArosSoftwareVersionMap",
                newSchema: "Fenvato");

            // This runs after StoreProductVersion has moved, because the foreign key below names
            // it in "FenvatoStore". ID is not generated: it is both the primary key and the
            // foreign key, so each row extends exactly one version row. Every file column is NOT
            // NULL, so a template version with a null in any of them would make the copy below
            // fail and stop the migration.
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
                    // With cascade, deleting a StoreProductVersion row also deletes its template
                    // row, so no template row is left without its version.
                    table.ForeignKey(
                        name: "FK_TemplateStoreProductVersion_StoreProductVersion_ID",
                        column: x => x.ID,
                        principalSchema: "FenvatoStore",
                        principalTable: "StoreProductVersion",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // The template versions keep their files: copied into their own table before the columns go.
            migrationBuilder.Sql(
                "INSERT INTO \"FenvatoStore\".\"TemplateStoreProductVersion\" (\"ID\", \"CircuitFilePath\", \"CircuitFileSize\", \"DesignFilePath\", \"DesignFileSize\", \"FilePath\", \"FileSize\") " +
                "SELECT \"ID\", \"CircuitFilePath\", \"CircuitFileSize\", \"DesignFilePath\", \"DesignFileSize\", \"FilePath\", \"FileSize\" FROM \"FenvatoStore\".\"StoreProductVersion\" WHERE \"Discriminator\" = 'TemplateStoreProductVersion'");

            // The drops come only after the INSERT above, because dropping first would lose the
            // template file data. After this, plain versions keep no file columns at all.
            migrationBuilder.DropColumn(
                name: "CircuitFilePath",
                schema: "FenvatoStore",
                table: "StoreProductVersion");

            migrationBuilder.DropColumn(
                name: "CircuitFileSize",
                schema: "FenvatoStore",
                table: "StoreProductVersion");

            migrationBuilder.DropColumn(
                name: "DesignFilePath",
                schema: "FenvatoStore",
                table: "StoreProductVersion");

            migrationBuilder.DropColumn(
                name: "DesignFileSize",
                schema: "FenvatoStore",
                table: "StoreProductVersion");

            // Once this column is gone, a version counts as a template only if a
            // TemplateStoreProductVersion row with the same ID exists.
            migrationBuilder.DropColumn(
                name: "Discriminator",
                schema: "FenvatoStore",
                table: "StoreProductVersion");

            migrationBuilder.DropColumn(
                name: "FilePath",
                schema: "FenvatoStore",
                table: "StoreProductVersion");

            migrationBuilder.DropColumn(
                name: "FileSize",
                schema: "FenvatoStore",
                table: "StoreProductVersion");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down moves the tables back first. The AddColumn calls and the SQL below give no
            // schema for StoreProductVersion, so they rely on finding it in the default schema
            // again.
            migrationBuilder.RenameTable(
                name: "StoreSpotlight",
                schema: "FenvatoStore",
                newName: "StoreSpotlight",
                newSchema: "public");

            migrationBuilder.RenameTable(
                name: "StoreProductVersion",
                schema: "FenvatoStore",
                newName: "StoreProductVersion",
                newSchema: "public");

            migrationBuilder.RenameTable(
                name: "StoreProductRobotModelMap",
                schema: "FenvatoStore",
                newName: "StoreProductRobotModelMap",
                newSchema: "public");

            migrationBuilder.RenameTable(
                name: "StoreProductImage",
                schema: "FenvatoStore",
                newName: "StoreProductImage",
                newSchema: "public");

            migrationBuilder.RenameTable(
                name: "StoreProductCategory",
                schema: "FenvatoStore",
                newName: "StoreProductCategory",
                newSchema: "public");

            migrationBuilder.RenameTable(
                name: "StoreProduct",
                schema: "FenvatoStore",
                newName: "StoreProduct",
                newSchema: "public");

            migrationBuilder.RenameTable(
                name: "StorePayment",
                schema: "FenvatoStore",
                newName: "StorePayment",
                newSchema: "public");

            migrationBuilder.RenameTable(
                name: "StoreCollectionStoreProductMap",
                schema: "FenvatoStore",
                newName: "StoreCollectionStoreProductMap",
                newSchema: "public");

            migrationBuilder.RenameTable(
                name: "StoreCollection",
                schema: "FenvatoStore",
                newName: "StoreCollection",
                newSchema: "public");

            migrationBuilder.RenameTable(
                name: "PurchasedStoreProduct",
                schema: "FenvatoStore",
                newName: "PurchasedStoreProduct",
                newSchema: "public");

            migrationBuilder.RenameTable(
                name: "ArosSoftwareVersionMap",
                schema: "Fenvato",
                newName: "ArosSoftwareVersionMap",
                newSchema: "public");

            // The restored file columns are nullable because plain versions have no files to put
            // back. Only the template rows are refilled below.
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

            // The column is NOT NULL, so it needs a default to be added to a table that already
            // has rows. That placeholder never remains, because the blanket UPDATE below
            // overwrites it on every row.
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

            // Each row gets its discriminator back, and the template versions their files.
            migrationBuilder.Sql(
                "UPDATE \"StoreProductVersion\" SET \"Discriminator\" = 'StoreProductVersion'");
            // This runs after the blanket UPDATE, so it overrides only the rows that have a
            // matching template row. For example, with versions 1, 2 and 3 and a template row for
            // 2 only, versions 1 and 3 stay 'StoreProductVersion'. Version 2 becomes
            // 'TemplateStoreProductVersion' and gets its six file values back. The template table
            // is still named with its schema, because Down does not move it.
            migrationBuilder.Sql(
                "UPDATE \"StoreProductVersion\" v SET \"Discriminator\" = 'TemplateStoreProductVersion', \"CircuitFilePath\" = t.\"CircuitFilePath\", \"CircuitFileSize\" = t.\"CircuitFileSize\", \"DesignFilePath\" = t.\"DesignFilePath\", \"DesignFileSize\" = t.\"DesignFileSize\", \"FilePath\" = t.\"FilePath\", \"FileSize\" = t.\"FileSize\" " +
                "FROM \"FenvatoStore\".\"TemplateStoreProductVersion\" t WHERE t.\"ID\" = v.\"ID\"");

            // The table is dropped last, after its data has been copied back into
            // StoreProductVersion. Its foreign key goes with it.
            migrationBuilder.DropTable(
                name: "TemplateStoreProductVersion",
                schema: "FenvatoStore");
        }
    }
}
