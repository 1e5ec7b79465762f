using Microsoft.EntityFrameworkCore.Migrations;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    public partial class UpdateRobotOfferDetailTable : Migration
    {
    }
}
