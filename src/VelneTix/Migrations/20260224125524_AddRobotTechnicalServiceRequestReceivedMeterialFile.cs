using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260224125524_AddRobotTechnicalServiceRequestReceivedMeterialFile")]
    public partial class AddRobotTechnicalServiceRequestReceivedMeterialFile : Migration
    {
    }
}
