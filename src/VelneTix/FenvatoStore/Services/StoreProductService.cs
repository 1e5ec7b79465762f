/*
 * Gives callers a query over StoreProduct rows from the injected context that leaves out rows
 * flagged IsDeleted.
 */
using VelneTix.FenvatoStore.Models;
using System.Linq;

namespace VelneTix.FenvatoStore.Services
{
    public class StoreProductService
    {
        private readonly FenvatoDBContext dbContext;

        public StoreProductService(FenvatoDBContext dbContext)
        {
            this.dbContext = dbContext;
        }

        /// <summary>
        /// The query is deferred, so callers can compose further filters before it runs.
        /// </summary>
        public IQueryable<StoreProduct> StoreProduct { get => dbContext.StoreProduct.Where(x => !x.IsDeleted); }
    }
}
