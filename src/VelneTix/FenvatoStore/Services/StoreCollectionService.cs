/*
 * Wraps the injected FenvatoDBContext and exposes StoreCollection rows as a query that drops
 * soft-deleted rows, those with IsDeleted true.
 */
using VelneTix.FenvatoStore.Models;
using System.Linq;

namespace VelneTix.FenvatoStore.Services
{
    public class StoreCollectionService
    {
        private readonly FenvatoDBContext dbContext;

        public StoreCollectionService(FenvatoDBContext dbContext)
        {
            this.dbContext = dbContext;
        }

        /// <summary>
        /// Each read returns a new deferred query, so callers can add filters before it runs.
        /// </summary>
        public IQueryable<StoreCollection> StoreCollection { get => dbContext.StoreCollection.Where(x => !x.IsDeleted); }
    }
}
