/*
 * Trip activity kinds numbered from 1, so the default 0 matches no member.
 */
namespace VelneTix.FenvatoTripTracking.Models;

public enum TripTrackingActivityType
{
    Materials = 1,
    WorkDone
}
