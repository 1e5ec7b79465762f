/*
 * Adds a nullable text IpAddress column to the UserLoginLog table in the FenvatoUserLoginLog
 * schema, and Down removes it again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260427102052_AddUserLoginLogIpAddress")]
    public partial class AddUserLoginLogIpAddress : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing log rows get null and no default value is needed.
            migrationBuilder.AddColumn<string>(
                name: "IpAddress",
                schema: "FenvatoUserLoginLog",
                table: "UserLoginLog",
                type: "text",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any addresses stored since Up ran.
            migrationBuilder.DropColumn(
                name: "IpAddress",
                schema: "FenvatoUserLoginLog",
                table: "UserLoginLog");
        }
    }
}
