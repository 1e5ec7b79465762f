/*
 * Reshapes the advertising schema so that files belong directly to a category instead of to an
 * intermediate Advertising row, gives each file its own Name and Description, and adds a per-user
 * permission table. Up first drops the key on AdvertisingFile, rewrites each file's parent ID to
 * its advertising's category in SQL, and drops Advertising. It then renames the column and adds
 * the new columns, table and indexes, and only at the end ties the column to AdvertisingCategory.
 * Down runs the structural steps in reverse order.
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
    [Migration("20260721090824_UpdateAdvertisingTables")]
    public partial class UpdateAdvertisingTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This key has to go before the UPDATE below, which writes category IDs into a column
            // the key checks against Advertising IDs. PostgreSQL would also refuse to drop the
            // Advertising table while this key still references it.
            migrationBuilder.DropForeignKey(
                name: "FK_AdvertisingFile_Advertising_AdvertisingID",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile");

            // The files move from their advertising to its category, the column's meaning once renamed below.
            migrationBuilder.Sql(
                "UPDATE \"FenvatoAdvertising\".\"AdvertisingFile\" f SET \"AdvertisingID\" = a.\"AdvertisingCategoryID\" " +
                "FROM \"FenvatoAdvertising\".\"Advertising\" a WHERE a.\"ID\" = f.\"AdvertisingID\"");

            // The drop must come after the UPDATE, which reads each file's advertising row. For
            // example, a file holding AdvertisingID 7, where advertising 7 has
            // AdvertisingCategoryID 2, now holds 2. Dropping the table discards every Advertising
            // row, including its Name, Code and Description.
            migrationBuilder.DropTable(
                name: "Advertising",
                schema: "FenvatoAdvertising");

            // Only the name changes: the column keeps the category IDs the UPDATE wrote.
            migrationBuilder.RenameColumn(
                name: "AdvertisingID",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile",
                newName: "AdvertisingCategoryID");

            // The index keeps its contents and takes a name that matches the renamed column.
            migrationBuilder.RenameIndex(
                name: "IX_AdvertisingFile_AdvertisingID",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile",
                newName: "IX_AdvertisingFile_AdvertisingCategoryID");

            migrationBuilder.AddColumn<string>(
                name: "Description",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile",
                type: "text",
                nullable: true);

            // The NOT NULL column is added to a table that may already have rows, so the default
            // fills them. Name is limited to 40 characters.
            migrationBuilder.AddColumn<string>(
                name: "Name",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile",
                type: "character varying(40)",
                maxLength: 40,
                nullable: false,
                defaultValue: "");

            // Each row grants one user CanView and CanEdit flags on a category or on a file,
            // through the two nullable keys. IsDeleted marks rows as removed without deleting
            // them. The ID is a PostgreSQL identity generated by default, so an insert may still
            // supply its own ID.
            migrationBuilder.CreateTable(
                name: "AdvertisingPermission",
                schema: "FenvatoAdvertising",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    UserID = table.Column<int>(type: "integer", nullable: false),
                    AdvertisingCategoryID = table.Column<int>(type: "integer", nullable: true),
                    AdvertisingFileID = table.Column<int>(type: "integer", nullable: true),
                    CanView = table.Column<bool>(type: "boolean", nullable: false),
                    CanEdit = table.Column<bool>(type: "boolean", nullable: false),
                    CreateDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    UpdateDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AdvertisingPermission", x => x.ID);
                    // The name is cut to 63 characters, PostgreSQL's limit for identifiers, and
                    // ends in a tilde. Neither this key nor the file key below gives an onDelete
                    // action.
                    table.ForeignKey(
                        name: "FK_AdvertisingPermission_AdvertisingCategory_AdvertisingCatego~",
                        column: x => x.AdvertisingCategoryID,
                        principalSchema: "FenvatoAdvertising",
                        principalTable: "AdvertisingCategory",
                        principalColumn: "ID");
                    table.ForeignKey(
                        name: "FK_AdvertisingPermission_AdvertisingFile_AdvertisingFileID",
                        column: x => x.AdvertisingFileID,
                        principalSchema: "FenvatoAdvertising",
                        principalTable: "AdvertisingFile",
                        principalColumn: "ID");
                    // Only this key cascades: deleting a user deletes all of that user's
                    // permission rows.
                    table.ForeignKey(
                        name: "FK_AdvertisingPermission_User_UserID",
                        column: x => x.UserID,
                        principalSchema: "Fenvato",
                        principalTable: "User",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // The index is not unique, so two files may share a Name. It only speeds up lookups by
            // name.
            migrationBuilder.CreateIndex(
                name: "IX_AdvertisingFile_Name",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile",
                column: "Name");

            migrationBuilder.CreateIndex(
                name: "IX_AdvertisingPermission_AdvertisingCategoryID",
                schema: "FenvatoAdvertising",
                table: "AdvertisingPermission",
                column: "AdvertisingCategoryID");

            migrationBuilder.CreateIndex(
                name: "IX_AdvertisingPermission_AdvertisingFileID",
                schema: "FenvatoAdvertising",
                table: "AdvertisingPermission",
                column: "AdvertisingFileID");

            // This is a partial unique index, so a user can have at most one live permission per
            // category. For example, a live row (user 5, category 3) blocks a second live row for
            // the same pair. Once the first row has IsDeleted true, it leaves the index and a new
            // row for 5 and 3 can be inserted. Rows with no category are not covered at all.
            migrationBuilder.CreateIndex(
                name: "IX_AdvertisingPermission_UserID_AdvertisingCategoryID",
                schema: "FenvatoAdvertising",
                table: "AdvertisingPermission",
                columns: new[] { "UserID", "AdvertisingCategoryID" },
                unique: true,
                filter: "\"AdvertisingCategoryID\" IS NOT NULL AND \"IsDeleted\" = false");

            // The same rule applies per file: one live row for each user and file, with
            // soft-deleted rows and rows without a file left out of the index.
            migrationBuilder.CreateIndex(
                name: "IX_AdvertisingPermission_UserID_AdvertisingFileID",
                schema: "FenvatoAdvertising",
                table: "AdvertisingPermission",
                columns: new[] { "UserID", "AdvertisingFileID" },
                unique: true,
                filter: "\"AdvertisingFileID\" IS NOT NULL AND \"IsDeleted\" = false");

            // This key is added last, once the column holds category IDs under its new name. With
            // cascade, deleting a category deletes its files.
            migrationBuilder.AddForeignKey(
                name: "FK_AdvertisingFile_AdvertisingCategory_AdvertisingCategoryID",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile",
                column: "AdvertisingCategoryID",
                principalSchema: "FenvatoAdvertising",
                principalTable: "AdvertisingCategory",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes the key that Up added last, so the column can later be tied back to
            // Advertising.
            migrationBuilder.DropForeignKey(
                name: "FK_AdvertisingFile_AdvertisingCategory_AdvertisingCategoryID",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile");

            // Dropping the table deletes all permission rows together with their keys to
            // categories, files and users.
            migrationBuilder.DropTable(
                name: "AdvertisingPermission",
                schema: "FenvatoAdvertising");

            // The index on Name is dropped before the column it covers.
            migrationBuilder.DropIndex(
                name: "IX_AdvertisingFile_Name",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile");

            // Dropping Description and Name discards whatever values the files held in them.
            migrationBuilder.DropColumn(
                name: "Description",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile");

            migrationBuilder.DropColumn(
                name: "Name",
                schema: "FenvatoAdvertising",
                table: "AdvertisingFile");

            // Only the name is restored. The values stay whatever the column holds at this point,
            // since Down runs no SQL to map them back.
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

            // The table's structure is recreated with its original columns, including Name limited
            // to 300 characters and a required Code limited to 40. No rows are restored.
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
                    // Deleting a category or the creating user cascades to the advertising rows.
                    // The key to the updating user gives no onDelete action, and UpdateUserID may
                    // be null.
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

            // These four indexes restore the ones the table had, one each on category, creating
            // user, name and updating user.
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

            // This restores the key from file to advertising with cascade, so deleting an
            // advertising row deletes its files.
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
