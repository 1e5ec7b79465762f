#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260813130517_UpdatePurchasedStoreProductTable")]
    public partial class UpdatePurchasedStoreProductTable : Migration
    {
    }
}
