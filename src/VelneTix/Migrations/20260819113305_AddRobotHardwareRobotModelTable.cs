using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix;
using FenvatoTypesModule.Db.Models;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260819113305_AddRobotHardwareRobotModelTable")]
    /// <inheritdoc />
    public partial class AddRobotHardwareRobotModelTable : Migration
    {
        
    }
}
