/*
 * Registers an Entity Framework Core migration for FenvatoDBContext whose Up and Down steps change
 * nothing in the schema.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260818130820_AddFenvatoRobotHardwareTables")]
    public partial class AddFenvatoRobotHardwareTables : Migration
    {
        /// <summary>
        /// Applying it runs no operations, though EF Core still records the migration id in its
        /// history table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Reverting it likewise runs nothing and leaves the schema unchanged.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
