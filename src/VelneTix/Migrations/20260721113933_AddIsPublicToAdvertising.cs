/*
 * Adds a required boolean IsPublic column to the AdvertisingFile and AdvertisingCategory tables in
 * the FenvatoAdvertising schema, and Down removes both again.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260721113933_AddIsPublicToAdvertising")]
    public partial class AddIsPublicToAdvertising : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, the default of false fills every existing row,
            // so previously stored files and categories start out not public.
            migrationBuilder.AddColumn<bool>("IsPublic",                "AdvertisingFile",     "boolean",     schema: "FenvatoAdvertising", nullable: false, defaultValue: false);
            migrationBuilder.AddColumn<bool>("IsPublic",                "AdvertisingCategory", "boolean",     schema: "FenvatoAdvertising", nullable: false, defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any IsPublic values set since Up ran, and running Up
            // again resets every row to false.
            migrationBuilder.DropColumn("IsPublic", "AdvertisingFile", "FenvatoAdvertising");
            migrationBuilder.DropColumn("IsPublic", "AdvertisingCategory", "FenvatoAdvertising");
        }
    }
}
