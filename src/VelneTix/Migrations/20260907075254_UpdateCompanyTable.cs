/*
 * Adds nullable audit columns to the User, Robot and Company tables in the Fenvato schema and
 * links them back to User.ID. For each table, Up adds CreateUserID and UpdateUserID integers and
 * an UpdateDate timestamp, indexes the two user columns, and then adds the foreign keys. Down
 * undoes the same changes in reverse dependency order: first the foreign keys, then the indexes,
 * then the columns. The column types integer and timestamp with time zone are PostgreSQL types, so
 * this migration targets a PostgreSQL database.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260907075254_UpdateCompanyTable")]
    public partial class UpdateCompanyTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every added column is nullable, so the ALTER succeeds on tables that already hold
            // rows: existing rows get NULL instead of needing a default. The foreign keys added
            // later accept NULL as "no referenced user".
            migrationBuilder.AddColumn<int>(
                name: "CreateUserID",
                schema: "Fenvato",
                table: "User",
                type: "integer",
                nullable: true);

            // UpdateDate is mapped to timestamp with time zone, so PostgreSQL stores it as an
            // absolute instant rather than a local wall-clock time.
            migrationBuilder.AddColumn<DateTime>(
                name: "UpdateDate",
                schema: "Fenvato",
                table: "User",
                type: "timestamp with time zone",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "UpdateUserID",
                schema: "Fenvato",
                table: "User",
                type: "integer",
                nullable: true);

            // Robot gets the same three columns with the same types and nullability as User, so
            // both tables take the same audit values.
            migrationBuilder.AddColumn<int>(
                name: "CreateUserID",
                schema: "Fenvato",
                table: "Robot",
                type: "integer",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "UpdateDate",
                schema: "Fenvato",
                table: "Robot",
                type: "timestamp with time zone",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "UpdateUserID",
                schema: "Fenvato",
                table: "Robot",
                type: "integer",
                nullable: true);

            // The Company table receives the identical trio, completing the three-table set that
            // the indexes and foreign keys below depend on.
            migrationBuilder.AddColumn<int>(
                name: "CreateUserID",
                schema: "Fenvato",
                table: "Company",
                type: "integer",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "UpdateDate",
                schema: "Fenvato",
                table: "Company",
                type: "timestamp with time zone",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "UpdateUserID",
                schema: "Fenvato",
                table: "Company",
                type: "integer",
                nullable: true);

            // Indexes are created only after all columns exist, because each index names a column
            // that must already be present. Indexing the referencing columns speeds up the checks
            // PostgreSQL runs when a User row is deleted or its ID changes, since it must find
            // rows that still point to it.
            migrationBuilder.CreateIndex(
                name: "IX_User_CreateUserID",
                schema: "Fenvato",
                table: "User",
                column: "CreateUserID");

            migrationBuilder.CreateIndex(
                name: "IX_User_UpdateUserID",
                schema: "Fenvato",
                table: "User",
                column: "UpdateUserID");

            migrationBuilder.CreateIndex(
                name: "IX_Robot_CreateUserID",
                schema: "Fenvato",
                table: "Robot",
                column: "CreateUserID");

            migrationBuilder.CreateIndex(
                name: "IX_Robot_UpdateUserID",
                schema: "Fenvato",
                table: "Robot",
                column: "UpdateUserID");

            migrationBuilder.CreateIndex(
                name: "IX_Company_CreateUserID",
                schema: "Fenvato",
                table: "Company",
                column: "CreateUserID");

            migrationBuilder.CreateIndex(
                name: "IX_Company_UpdateUserID",
                schema: "Fenvato",
                table: "Company",
                column: "UpdateUserID");

            // Foreign keys come last because they need both the new columns and the User table's
            // ID key. NoAction means that deleting a User still referenced here is rejected rather
            // than cascaded or nulled. For example, a Company row with CreateUserID 5 blocks
            // deleting User 5 until that reference is cleared.
            migrationBuilder.AddForeignKey(
                name: "FK_Company_User_CreateUserID",
                schema: "Fenvato",
                table: "Company",
                column: "CreateUserID",
                principalSchema: "Fenvato",
                principalTable: "User",
                principalColumn: "ID",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_Company_User_UpdateUserID",
                schema: "Fenvato",
                table: "Company",
                column: "UpdateUserID",
                principalSchema: "Fenvato",
                principalTable: "User",
                principalColumn: "ID",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_Robot_User_CreateUserID",
                schema: "Fenvato",
                table: "Robot",
                column: "CreateUserID",
                principalSchema: "Fenvato",
                principalTable: "User",
                principalColumn: "ID",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_Robot_User_UpdateUserID",
                schema: "Fenvato",
                table: "Robot",
                column: "UpdateUserID",
                principalSchema: "Fenvato",
                principalTable: "User",
                principalColumn: "ID",
                onDelete: ReferentialAction.NoAction);

            // These two keys make User reference itself. A user's CreateUserID or UpdateUserID
            // must be NULL or the ID of an existing User row, so the first user can only be
            // inserted with these left NULL.
            migrationBuilder.AddForeignKey(
                name: "FK_User_User_CreateUserID",
                schema: "Fenvato",
                table: "User",
                column: "CreateUserID",
                principalSchema: "Fenvato",
                principalTable: "User",
                principalColumn: "ID",
                onDelete: ReferentialAction.NoAction);

            // Because of NoAction, a User row that recorded itself as its own updater blocks its
            // own deletion until this column is changed.
            migrationBuilder.AddForeignKey(
                name: "FK_User_User_UpdateUserID",
                schema: "Fenvato",
                table: "User",
                column: "UpdateUserID",
                principalSchema: "Fenvato",
                principalTable: "User",
                principalColumn: "ID",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Foreign keys are dropped first: a column still bound by a constraint cannot be
            // removed cleanly, and the constraint names must match exactly the ones used in Up.
            migrationBuilder.DropForeignKey(
                name: "FK_Company_User_CreateUserID",
                schema: "Fenvato",
                table: "Company");

            migrationBuilder.DropForeignKey(
                name: "FK_Company_User_UpdateUserID",
                schema: "Fenvato",
                table: "Company");

            migrationBuilder.DropForeignKey(
                name: "FK_Robot_User_CreateUserID",
                schema: "Fenvato",
                table: "Robot");

            migrationBuilder.DropForeignKey(
                name: "FK_Robot_User_UpdateUserID",
                schema: "Fenvato",
                table: "Robot");

            migrationBuilder.DropForeignKey(
                name: "FK_User_User_CreateUserID",
                schema: "Fenvato",
                table: "User");

            migrationBuilder.DropForeignKey(
                name: "FK_User_User_UpdateUserID",
                schema: "Fenvato",
                table: "User");

            // The indexes are dropped only after their foreign keys are gone and before their
            // columns are removed, so each step acts on objects that still exist.
            migrationBuilder.DropIndex(
                name: "IX_User_CreateUserID",
                schema: "Fenvato",
                table: "User");

            migrationBuilder.DropIndex(
                name: "IX_User_UpdateUserID",
                schema: "Fenvato",
                table: "User");

            migrationBuilder.DropIndex(
                name: "IX_Robot_CreateUserID",
                schema: "Fenvato",
                table: "Robot");

            migrationBuilder.DropIndex(
                name: "IX_Robot_UpdateUserID",
                schema: "Fenvato",
                table: "Robot");

            migrationBuilder.DropIndex(
                name: "IX_Company_CreateUserID",
                schema: "Fenvato",
                table: "Company");

            migrationBuilder.DropIndex(
                name: "IX_Company_UpdateUserID",
                schema: "Fenvato",
                table: "Company");

            // Dropping the columns permanently discards any audit values written since Up ran.
            // Rolling back and then reapplying restores the schema but leaves every audit column
            // NULL.
            migrationBuilder.DropColumn(
                name: "CreateUserID",
                schema: "Fenvato",
                table: "User");

            migrationBuilder.DropColumn(
                name: "UpdateDate",
                schema: "Fenvato",
                table: "User");

            migrationBuilder.DropColumn(
                name: "UpdateUserID",
                schema: "Fenvato",
                table: "User");

            migrationBuilder.DropColumn(
                name: "CreateUserID",
                schema: "Fenvato",
                table: "Robot");

            migrationBuilder.DropColumn(
                name: "UpdateDate",
                schema: "Fenvato",
                table: "Robot");

            migrationBuilder.DropColumn(
                name: "UpdateUserID",
                schema: "Fenvato",
                table: "Robot");

            migrationBuilder.DropColumn(
                name: "CreateUserID",
                schema: "Fenvato",
                table: "Company");

            migrationBuilder.DropColumn(
                name: "UpdateDate",
                schema: "Fenvato",
                table: "Company");

            // This is the last of the nine columns added in Up, three per table, so after Down the
            // three tables again have the shape they had before this migration.
            migrationBuilder.DropColumn(
                name: "UpdateUserID",
                schema: "Fenvato",
                table: "Company");
        }
    }
}
