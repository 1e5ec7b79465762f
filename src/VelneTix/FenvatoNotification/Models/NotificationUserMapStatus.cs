/*
 * Per-user notification state by order; zero is NotSeen, one is Seen.
 */
namespace VelneTix.FenvatoNotification.Models
{
    public enum NotificationUserMapStatus
    {
        NotSeen, //Görülmedi
        Seen    //görüldü
    }
}
