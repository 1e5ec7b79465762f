using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    public partial class FixRobotOfferDetailStockTable : Migration
    {
        public FixRobotOfferDetailStockTable()
        {
        }
    }
}
