/*
 * Adds a nullable text column JobStatus to the CncStatus table in the FenvatoCnc schema through EF
 * Core on PostgreSQL; Down reverses Up exactly.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260306105920_UpdateFenvatoCncStatus")]
    public partial class UpdateFenvatoCncStatus : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable lets existing rows take NULL, so no default value is needed.
            migrationBuilder.AddColumn<string>(
                name: "JobStatus",
                schema: "FenvatoCnc",
                table: "CncStatus",
                type: "text",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any JobStatus values stored since Up ran.
            migrationBuilder.DropColumn(
                name: "JobStatus",
                schema: "FenvatoCnc",
                table: "CncStatus");
        }
    }
}
