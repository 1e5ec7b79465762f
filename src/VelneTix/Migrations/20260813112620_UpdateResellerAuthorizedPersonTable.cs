    /*
     * Moves the ResellerAuthorizedPerson table in the FenvatoReseller schema from holding its own
     * login data to pointing at a row of the User table in the Fenvato schema. Up drops eight
     * login, password and settings columns, then adds a nullable UserID column, a unique index on
     * it and a foreign key to User.ID. Down undoes these steps in reverse order and re-adds the
     * eight columns with their former types and lengths. The DbContext and Migration attributes
     * tie the class to FenvatoDBContext and place it in sequence by its timestamped id.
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
        [Migration("20260813112620_UpdateResellerAuthorizedPersonTable")]
        public partial class UpdateResellerAuthorizedPersonTable : Migration
        {
            /// <inheritdoc />
            protected override void Up(MigrationBuilder migrationBuilder)
            {
                // Dropping a column discards its values for every row; Down recreates the column
                // but not the data, so these eight drops permanently remove the stored login data.
                migrationBuilder.DropColumn(
                    name: "GeneralSetting",
                    table: "ResellerAuthorizedPerson",
                    schema: "FenvatoReseller");

                migrationBuilder.DropColumn(
                    name: "PasswordChangePeriod",
                    table: "ResellerAuthorizedPerson",
                    schema: "FenvatoReseller");

                migrationBuilder.DropColumn(
                    name: "PasswordHistory",
                    table: "ResellerAuthorizedPerson",
                    schema: "FenvatoReseller");

                // Permissions is dropped like the other seven columns; nothing in Up copies its
                // values elsewhere first.
                migrationBuilder.DropColumn(
                    name: "Permissions",
                    table: "ResellerAuthorizedPerson",
                    schema: "FenvatoReseller");

                migrationBuilder.DropColumn(
                    name: "UserName",
                    table: "ResellerAuthorizedPerson",
                    schema: "FenvatoReseller");

                migrationBuilder.DropColumn(
                    name: "UserPassword",
                    table: "ResellerAuthorizedPerson",
                    schema: "FenvatoReseller");

                migrationBuilder.DropColumn(
                    name: "UserPasswordActive",
                    table: "ResellerAuthorizedPerson",
                    schema: "FenvatoReseller");

                migrationBuilder.DropColumn(
                    name: "UserPasswordChangeDate",
                    table: "ResellerAuthorizedPerson",
                    schema: "FenvatoReseller");

                // The column is nullable, so existing rows get NULL and the add succeeds on a
                // populated table without a default value; rows stay unlinked until UserID is set.
                migrationBuilder.AddColumn<int>(
                    name: "UserID",
                    table: "ResellerAuthorizedPerson",
                    type: "integer",
                    schema: "FenvatoReseller",
                    nullable: true);

                // The unique index lets each User be linked to at most one authorized person,
                // while PostgreSQL's default treatment of NULLs as distinct still allows any
                // number of rows with no UserID.
                migrationBuilder.CreateIndex(
                    name: "IX_ResellerAuthorizedPerson_UserID",
                    table: "ResellerAuthorizedPerson",
                    column: "UserID",
                    schema: "FenvatoReseller",
                    unique: true);

                // No onDelete is given, so the EF Core default NoAction applies: deleting a User
                // that a row still references fails rather than clearing or deleting that row.
                migrationBuilder.AddForeignKey(
                    name: "FK_ResellerAuthorizedPerson_User_UserID",
                    table: "ResellerAuthorizedPerson",
                    column: "UserID",
                    principalTable: "User",
                    schema: "FenvatoReseller",
                    principalSchema: "Fenvato",
                    principalColumn: "ID");
            }

            /// <inheritdoc />
            protected override void Down(MigrationBuilder migrationBuilder)
            {
                // The foreign key and index are removed before UserID itself, reversing Up,
                // because both depend on that column.
                migrationBuilder.DropForeignKey(
                    name: "FK_ResellerAuthorizedPerson_User_UserID",
                    table: "ResellerAuthorizedPerson",
                    schema: "FenvatoReseller");

                migrationBuilder.DropIndex(
                    name: "IX_ResellerAuthorizedPerson_UserID",
                    table: "ResellerAuthorizedPerson",
                    schema: "FenvatoReseller");

                // Any links held in UserID are lost here.
                migrationBuilder.DropColumn(
                    name: "UserID",
                    table: "ResellerAuthorizedPerson",
                    schema: "FenvatoReseller");

                // The eight columns come back nullable and empty, each with the type and length it
                // had before Up, so every row holds NULL in them after the rollback.
                migrationBuilder.AddColumn<string>(
                    name: "GeneralSetting",
                    table: "ResellerAuthorizedPerson",
                    type: "text",
                    schema: "FenvatoReseller",
                    nullable: true);

                migrationBuilder.AddColumn<short>(
                    name: "PasswordChangePeriod",
                    table: "ResellerAuthorizedPerson",
                    type: "smallint",
                    schema: "FenvatoReseller",
                    nullable: true);

                migrationBuilder.AddColumn<string>(
                    name: "PasswordHistory",
                    table: "ResellerAuthorizedPerson",
                    type: "character varying(200)",
                    maxLength: 200,
                    schema: "FenvatoReseller",
                    nullable: true);

                migrationBuilder.AddColumn<string>(
                    name: "Permissions",
                    table: "ResellerAuthorizedPerson",
                    type: "character varying(1000)",
                    maxLength: 1000,
                    schema: "FenvatoReseller",
                    nullable: true);

                migrationBuilder.AddColumn<string>(
                    name: "UserName",
                    table: "ResellerAuthorizedPerson",
                    type: "character varying(20)",
                    maxLength: 20,
                    schema: "FenvatoReseller",
                    nullable: true);

                // UserPassword and UserPasswordActive are both limited to 32 characters, so any
                // value written to them after a rollback must fit that length.
                migrationBuilder.AddColumn<string>(
                    name: "UserPassword",
                    table: "ResellerAuthorizedPerson",
                    type: "character varying(32)",
                    maxLength: 32,
                    schema: "FenvatoReseller",
                    nullable: true);

                migrationBuilder.AddColumn<string>(
                    name: "UserPasswordActive",
                    table: "ResellerAuthorizedPerson",
                    type: "character varying(32)",
                    maxLength: 32,
                    schema: "FenvatoReseller",
                    nullable: true);

                migrationBuilder.AddColumn<DateTime>(
                    name: "UserPasswordChangeDate",
                    table: "ResellerAuthorizedPerson",
                    type: "timestamp with time zone",
                    schema: "FenvatoReseller",
                    nullable: true);
            }
        }
    }
