using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260330065627_UpdateRobotDescriptionTable_2")]
    public partial class UpdateRobotDescriptionTable_2 : Migration
    {
    }
}
