/*
 * Up adds an optional Email column to FenvatoReseller.ResellerAuthorizedPerson, and Down drops it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261015135328_UpdateResellerAuthorizedPerson")]
    public partial class UpdateResellerAuthorizedPerson : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with no default, so existing persons get NULL and no backfill is needed.
            // Values are capped at 70 characters by character varying(70).
            migrationBuilder.AddColumn<string>(
        name: "Email",
        schema: "FenvatoReseller",
        table: "ResellerAuthorizedPerson",
        type: "character varying(70)",
        maxLength: 70,
        nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the column together with every stored address; running Up again brings the
            // column back empty.
            migrationBuilder.DropColumn(
                name: "Email",
                schema: "FenvatoReseller",
                table: "ResellerAuthorizedPerson");
        }

        /// <inheritdoc />
        public UpdateResellerAuthorizedPerson()
        {

        }
    }
}
