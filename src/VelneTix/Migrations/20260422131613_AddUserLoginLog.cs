/*
 * Registers an EF Core migration for FenvatoDBContext whose Up and Down bodies are empty, so
 * neither step alters the schema.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260422131613_AddUserLoginLog")]
    public partial class AddUserLoginLog : Migration
    {
        /// <summary>
        /// Applying runs no operations; EF Core still records this migration's id in its history
        /// table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Reverting only removes that history entry.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
