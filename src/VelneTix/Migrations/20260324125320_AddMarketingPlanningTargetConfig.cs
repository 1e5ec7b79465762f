using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260324125320_AddMarketingPlanningTargetConfig")]
    public partial class AddMarketingPlanningTargetConfig : Migration
    {
    }
}
