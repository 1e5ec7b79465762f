using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261103112226_UpdateCalendarEventDrpVehicleAndRobotOffer")]
    public partial class UpdateCalendarEventDrpVehicleAndRobotOffer : Migration
    {
    }
}
