/*
 * Adds two rows to the PostgreSQL Permissions table when this EF Core migration is applied, using
 * raw SQL instead of model-based operations. The two rows differ only in ParentID (245 and 246).
 * Down is empty, so rolling back leaves both rows in place.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260312072542_UpdatePermissionParentIDNullable")]
    public partial class UpdatePermissionParentIDNullable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ModificationDate combines the current date and local time, and the timestamp(0) cast
            // drops fractional seconds. The statements have no ON CONFLICT clause, so running them
            // again outside migration history would insert the rows again.
            migrationBuilder.Sql(@"
                INSERT INTO public.""Permissions"" (""ModificationBy"", ""ModificationDate"", ""Description"", ""Display"", ""Name"", ""NormalName"", ""Permission"", ""Status"", ""ParentID"") VALUES(1, (current_date  + LOCALTIME)::timestamp(0), 'Listado de paises', 'Licencia/VerPais', 'Licencia/VerPais', '', true, true, 245);
                INSERT INTO public.""Permissions"" (""ModificationBy"", ""ModificationDate"", ""Description"", ""Display"", ""Name"", ""NormalName"", ""Permission"", ""Status"", ""ParentID"") VALUES(1, (current_date  + LOCALTIME)::timestamp(0), 'Listado de paises', 'Licencia/VerPais', 'Licencia/VerPais', '', true, true, 246);
                ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
