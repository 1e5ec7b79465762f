/*
 * Schema migration that adds three nullable columns to the fenvato.ConnectionProfile table: a text
 * column, a timestamp with time zone column and a boolean column. Down drops the same three
 * columns, so rolling back discards any values stored in them.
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
    [Migration("20260622115423_AddOpenAiApiKeyStatus")]
    public partial class AddOpenAiApiKeyStatus : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every added column is nullable, so existing rows get NULL and no default value is
            // needed.
            migrationBuilder.AddColumn<string>(
                name: "OpenAiApiKeyCheckError",
                schema: "fenvato",
                table: "ConnectionProfile",
                type: "text",
                nullable: true);

            // PostgreSQL stores timestamptz as a UTC instant and converts it to the session time
            // zone on output.
            migrationBuilder.AddColumn<DateTime>(
                name: "OpenAiApiKeyCheckedAt",
                schema: "fenvato",
                table: "ConnectionProfile",
                type: "timestamp with time zone",
                nullable: true);

            // A nullable boolean has three states: true, false and NULL, which existing rows
            // receive.
            migrationBuilder.AddColumn<bool>(
                name: "OpenAiApiKeyValid",
                schema: "fenvato",
                table: "ConnectionProfile",
                type: "boolean",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Re-running Up after this recreates the columns empty, without their earlier data.
            migrationBuilder.DropColumn(
                name: "OpenAiApiKeyCheckError",
                schema: "fenvato",
                table: "ConnectionProfile");

            migrationBuilder.DropColumn(
                name: "OpenAiApiKeyCheckedAt",
                schema: "fenvato",
                table: "ConnectionProfile");

            migrationBuilder.DropColumn(
                name: "OpenAiApiKeyValid",
                schema: "fenvato",
                table: "ConnectionProfile");
        }
    }
}
