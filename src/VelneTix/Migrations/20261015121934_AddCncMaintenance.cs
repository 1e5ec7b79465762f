/*
 * Down drops the CncMaintenance table from the FenvatoCnc schema, and its rows with it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261015121934_AddCncMaintenance")]
    public partial class AddCncMaintenance : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "CncMaintenance",
                schema: "FenvatoCnc");
        }

        /// <summary>
        /// This empty constructor behaves like the compiler's default one and lets the migration be
        /// created with new and no arguments.
        /// </summary>
        public AddCncMaintenance()
        {
        }
    }
}
