/*
 * Rolls back this Entity Framework Core migration by dropping three tables by name, one after
 * another.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    public partial class CreateDorleVelTables : Migration
    {
        /// <summary>
        /// Dropping a table discards its rows, so reverting this migration loses all data held in
        /// these three tables.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "DrpVisitPointPersonel");

            migrationBuilder.DropTable(
                name: "DrpVisitPoint");

            migrationBuilder.DropTable(
                name: "DrpVehicle");
        }
    }
}
