/*
 * Gives the caller a query over department tracking records that already excludes soft-deleted
 * rows, drawn from the injected FenvatoDBContext.
 */
using VelneTix.RobotDepartmentTracking.Models;

namespace VelneTix.RobotDepartmentTracking.Services
{

    public class RobotDepartmentTrackingService
    {
        private readonly FenvatoDBContext dbContext;


        public RobotDepartmentTrackingService(FenvatoDBContext dbContext)
        {
            this.dbContext = dbContext;
        }

        /// <summary>
        /// Inside this namespace the bare name RobotDepartmentTracking binds to the namespace, so
        /// the entity type is written as RobotDepartmentTracking.Models.RobotDepartmentTracking.
        /// </summary>
        public IQueryable<RobotDepartmentTracking.Models.RobotDepartmentTracking> RobotDepartmentTracking => dbContext.RobotDepartmentTracking.Where(x => x.IsDeleted == false);
    }
}
