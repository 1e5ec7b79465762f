using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261116104741_UpdateRobotCheckListItemTbl")]
    public partial class UpdateRobotCheckListItemTbl : Migration
    {
    }
}
