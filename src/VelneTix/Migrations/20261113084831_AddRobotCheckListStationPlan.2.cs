using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable
#pragma warning disable MA0053
namespace VelneTix.Migrations
{
    public partial class AddRobotCheckListStationPlan : Migration
    {
    }
}
