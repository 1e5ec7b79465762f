using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260427102052_AddUserLoginLogIpAddress")]
    public partial class AddUserLoginLogIpAddress : Migration
    {
    }
}
