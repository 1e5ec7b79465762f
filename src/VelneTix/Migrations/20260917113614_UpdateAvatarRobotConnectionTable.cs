using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260917113614_UpdateAvatarRobotConnectionTable")]
    public partial class UpdateAvatarRobotConnectionTable : Migration
    {
    }
}
