using VelneTix;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261117142732_UpdateRobotCheckListSchemaTbl")]
    public partial class UpdateRobotCheckListSchemaTbl : Migration
    {
    }
}
