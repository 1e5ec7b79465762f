/*
 * Numbering starts at 1, so a default zero value matches no status.
 */
namespace VelneTix.FenvatoCalendar.Models
{
    public enum CalendarEventStatus
    {
        Pending = 1,
        Approved = 2
    }
}
