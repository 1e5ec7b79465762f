/*
 * Migration that moves the WireguardClient table, name unchanged, into a new Wireguard schema, and
 * moves it back on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260205102532_UpdateWireguardTables")]
    public partial class UpdateWireguardTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The schema must exist before the table can be moved into it.
            migrationBuilder.EnsureSchema(
                name: "Wireguard");

            // Giving only a new schema moves the table and keeps its rows.
            migrationBuilder.RenameTable(
                name: "WireguardClient",
                newName: "WireguardClient",
                newSchema: "Wireguard");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Without newSchema, the table returns to the default schema.
            migrationBuilder.RenameTable(
                name: "WireguardClient",
                schema: "Wireguard",
                newName: "WireguardClient");
        }
    }
}
