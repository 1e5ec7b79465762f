/*
 * Applying this EF Core migration drops four PostgreSQL tables with raw SQL rather than schema
 * builder operations.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260418091735_DeleteDorleVelTables")]
    public partial class DeleteDorleVelTables : Migration
    {
        /// <summary>
        /// Each statement uses IF EXISTS, so applying the migration still succeeds when a table is
        /// already gone.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The double-quoted names stop PostgreSQL from folding them to lower case, so these
            // mixed-case table names match exactly.
            migrationBuilder.Sql(@"DROP TABLE IF EXISTS ""DrpVisitPointPersonel"";");
            migrationBuilder.Sql(@"DROP TABLE IF EXISTS ""FenvatoReportUserMap"";");
            migrationBuilder.Sql(@"DROP TABLE IF EXISTS ""DrpVisitPoint"";");
            migrationBuilder.Sql(@"DROP TABLE IF EXISTS ""DrpVehicle"";");

        }
    }
}
