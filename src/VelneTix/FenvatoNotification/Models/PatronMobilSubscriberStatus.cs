/*
 * Subscriber state; the default zero value means Disable.
 */
namespace VelneTix.FenvatoNotification.Models
{
    public enum PatronMobilSubscriberStatus
    {
        Disable,
        Active
    }
}
