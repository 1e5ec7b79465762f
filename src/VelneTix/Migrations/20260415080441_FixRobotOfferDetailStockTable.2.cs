using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260415080441_FixRobotOfferDetailStockTable")]
    public partial class FixRobotOfferDetailStockTable : Migration
    {
        public FixRobotOfferDetailStockTable()
        {
        }
    }
}
