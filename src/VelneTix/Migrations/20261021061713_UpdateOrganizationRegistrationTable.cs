using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261021061713_UpdateOrganizationRegistrationTable")]
    public partial class UpdateOrganizationRegistrationTable : Migration
    {
    }
}
