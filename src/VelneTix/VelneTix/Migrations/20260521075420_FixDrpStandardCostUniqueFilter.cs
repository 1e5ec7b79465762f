using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260521075420_FixDrpStandardCostUniqueFilter")]
    public partial class FixDrpStandardCostUniqueFilter : Migration
    {
    }
}
