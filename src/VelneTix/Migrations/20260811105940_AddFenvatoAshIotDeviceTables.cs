#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260811105940_AddFenvatoAshIotDeviceTables")]
    public partial class AddFenvatoAshIotDeviceTables : Migration
    {
    }
}
