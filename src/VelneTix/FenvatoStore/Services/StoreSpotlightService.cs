/*
 * Gives callers a query over StoreSpotlight rows from the injected context that leaves out rows
 * flagged IsDeleted.
 */
using VelneTix.FenvatoStore.Models;
using System.Linq;

namespace VelneTix.FenvatoStore.Services
{
    public class StoreSpotlightService
    {
        private readonly FenvatoDBContext dbContext;

        public StoreSpotlightService(FenvatoDBContext dbContext)
        {
            this.dbContext = dbContext;
        }

        /// <summary>
        /// The query is deferred, so callers can compose further filters before it runs.
        /// </summary>
        public IQueryable<StoreSpotlight> StoreSpotlight { get => dbContext.StoreSpotlight.Where(x => !x.IsDeleted); }
    }
}
