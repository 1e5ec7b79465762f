using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260219075857_UpdateRobotTechnicalServiceTables")]
    public partial class UpdateRobotTechnicalServiceTables : Migration
    {
    }
}
