#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using VelneTix.Database;
using Microsoft.EntityFrameworkCore;

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260325110714_UpdateMarketingPlanningCityInfo")]
    public partial class UpdateMarketingPlanningCityInfo : Migration
    {
    }
}
