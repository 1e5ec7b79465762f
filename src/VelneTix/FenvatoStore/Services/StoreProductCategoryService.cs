/*
 * Exposes StoreProductCategory rows from the injected context with soft-deleted rows, where
 * IsDeleted is true, filtered out.
 */
using VelneTix.FenvatoStore.Models;
using System.Linq;

namespace VelneTix.FenvatoStore.Services
{
    public class StoreProductCategoryService
    {
        private readonly FenvatoDBContext dbContext;

        public StoreProductCategoryService(FenvatoDBContext dbContext)
        {
            this.dbContext = dbContext;
        }

        /// <summary>
        /// The query is deferred; it reaches the database only when the caller enumerates it.
        /// </summary>
        public IQueryable<StoreProductCategory> StoreProductCategory { get => dbContext.StoreProductCategory.Where(x => !x.IsDeleted); }
    }
}
