using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260615123827_UpdateFenvatoClimateMonitoringTables")]
    public partial class UpdateFenvatoClimateMonitoringTables : Migration
    {
    }
}
