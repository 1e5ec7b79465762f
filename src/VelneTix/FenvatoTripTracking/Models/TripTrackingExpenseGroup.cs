/*
 * Four expense categories numbered 0 to 3, with Accommodation as the default.
 */
namespace VelneTix.FenvatoTripTracking.Models;

public enum TripTrackingExpenseGroup
{
    Accommodation,
    Transportation,
    Food,
    Other,
}
