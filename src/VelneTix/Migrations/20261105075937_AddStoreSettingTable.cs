/*
 * Creates the StoreSettings table, where each row is one keyed setting that can belong to a store.
 * Each row has separate nullable columns for string, integer, decimal, boolean and date values,
 * next to a value_type text and display fields. Up builds the table, its link to Stores and a
 * unique index on store and key, and Down removes all of it.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261105075937_AddStoreSettingTable")]
    public partial class AddStoreSettingTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity-by-default id is filled in unless an insert supplies one. is_global,
            // create_date and update_date take their defaults only when an insert omits them.
            // created_by_id and updated_by_id are non-null with no default, so every insert must
            // set them.
            migrationBuilder.CreateTable(
                name: "StoreSettings",
                columns: table => new
                {
                    id = table.Column<int>(type: "int4", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    store_id = table.Column<int>(type: "int4", nullable: true),
                    key = table.Column<string>(type: "varchar(120)", maxLength: 120, nullable: true),
                    value_type = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true),
                    str_value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    int_value = table.Column<long>(type: "bigint", nullable: true),
                    dec_value = table.Column<decimal>(type: "decimal", nullable: true),
                    bool_value = table.Column<bool>(type: "bool", nullable: true),
                    date_value = table.Column<DateTime>(type: "date", nullable: true),
                    description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    is_global = table.Column<bool>(type: "bool", nullable: true, defaultValueSql: "true"),
                    sort_order = table.Column<int>(type: "int4", nullable: true),
                    is_hidden = table.Column<bool>(type: "bool", nullable: true),
                    create_date = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "NOW()"),
                    created_by_id = table.Column<int>(type: "int4", nullable: false),
                    update_date = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "NOW()"),
                    updated_by_id = table.Column<int>(type: "int4", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StoreSettings", x => x.id);
                    // No onDelete is given, so the database refuses to delete a store that
                    // settings still point to. A null store_id is allowed and needs no matching
                    // store.
                    table.ForeignKey(
                        name: "FK_StoreSettings_Store_SettingsId",
                        column: x => x.store_id,
                        principalTable: "Stores",
                        principalColumn: "id");
                });

            // The unique index allows one row per key per store. PostgreSQL treats NULLs as
            // distinct here, so rows with a null store_id may repeat a key.
            migrationBuilder.CreateIndex(
                name: "IX_StoreSettings_store_id_key",
                table: "StoreSettings",
                columns: new[] { "store_id", "key" },
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its index, its foreign key and every stored setting.
            migrationBuilder.DropTable(
                name: "StoreSettings");
        }
    }
}
