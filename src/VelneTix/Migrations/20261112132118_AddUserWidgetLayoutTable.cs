using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261112132118_AddUserWidgetLayoutTable")]
    public partial class AddUserWidgetLayoutTable : Migration
    {
    }
}
