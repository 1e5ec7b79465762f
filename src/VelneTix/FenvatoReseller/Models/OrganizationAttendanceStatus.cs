/*
 * Attendance by order: NotAttended is 0, Attended is 1.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum OrganizationAttendanceStatus
	{
		NotAttended,
		Attended
	}
}
