using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20260515055716_UpdateRobotTechnicalServiceProcess")]
    public partial class UpdateRobotTechnicalServiceProcess : Migration
    {
    }
}
