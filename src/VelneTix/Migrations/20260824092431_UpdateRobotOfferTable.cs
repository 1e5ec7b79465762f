using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(FenvatoDBContext))]
    [Migration("20260824092431_UpdateRobotOfferTable")]
    public partial class UpdateRobotOfferTable : Migration
    {
    }
}
