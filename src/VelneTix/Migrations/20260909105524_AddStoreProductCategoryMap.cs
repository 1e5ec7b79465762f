/*
 * Declares an Entity Framework Core migration bound to FenvatoDBContext, whose timestamped id sets
 * its order among the migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260909105524_AddStoreProductCategoryMap")]
    public partial class AddStoreProductCategoryMap : Migration
    {
        /// <summary>
        /// Parameterless and empty, so creating an instance runs only the base Migration
        /// constructor.
        /// </summary>
        public AddStoreProductCategoryMap()
        {
        }
    }
}
