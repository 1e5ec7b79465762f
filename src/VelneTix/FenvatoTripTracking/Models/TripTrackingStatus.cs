/*
 * Trip states Pending 1, Completed 2 and Cancelled 3, so zero names none.
 */
namespace VelneTix.FenvatoTripTracking.Models;

public enum TripTrackingStatus
{
    Pending = 1,
    Completed,
    Cancelled,
}
