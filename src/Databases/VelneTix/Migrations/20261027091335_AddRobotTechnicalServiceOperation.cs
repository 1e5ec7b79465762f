using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(FenvatoDBContext))]
    [Migration("20261027091335_AddRobotTechnicalServiceOperation")]
    public partial class AddRobotTechnicalServiceOperation : Migration
    {
    }
}
