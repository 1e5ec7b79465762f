using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    public partial class UpdateRobotTechnicalServiceProcess : Migration
    {
    }
}
