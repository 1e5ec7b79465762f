/*
 * Subscriber state by order: Disable is 0, Active is 1.
 */
namespace VelneTix.FenvatoNotification.Models
{
    public enum WebPushSubscriberStatus
    {
        Disable,
        Active
    }
}
