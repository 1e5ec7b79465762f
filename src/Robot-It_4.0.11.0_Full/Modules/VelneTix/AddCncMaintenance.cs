using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261015121934_AddCncMaintenance")]
    public partial class AddCncMaintenance : Migration
    {
        public AddCncMaintenance()
        {
        }
    }
}
