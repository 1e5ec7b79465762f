/*
 * Gives the caller a query over department tracking comments that already excludes soft-deleted
 * rows, drawn from the injected FenvatoDBContext.
 */
using VelneTix.RobotDepartmentTracking.Models;

namespace VelneTix.RobotDepartmentTracking.Services
{

    public class RobotDepartmentTrackingCommentService
    {
        private readonly FenvatoDBContext dbContext;


        public RobotDepartmentTrackingCommentService(FenvatoDBContext dbContext)
        {
            this.dbContext = dbContext;
        }

        /// <summary>
        /// Each read builds a fresh deferred query, and any clauses a caller adds are combined with
        /// the IsDeleted filter.
        /// </summary>
        public IQueryable<RobotDepartmentTrackingComment> RobotDepartmentTrackingComment => dbContext.RobotDepartmentTrackingComment.Where(x => x.IsDeleted == false);
    }
}
