/*
 * Wraps the injected FenvatoDBContext and exposes only departments not flagged IsDeleted, as a
 * deferred query that callers can compose further.
 */
using VelneTix.RobotDepartmentTracking.Models;

namespace VelneTix.RobotDepartmentTracking.Services;

public class DepartmentService
{
    private readonly FenvatoDBContext dbContext;
	public DepartmentService(FenvatoDBContext dbContext)
	{
        this.dbContext = dbContext;
	}

    public IQueryable<Department> Department => dbContext
        .Department
        .Where(x => !x.IsDeleted);
}
