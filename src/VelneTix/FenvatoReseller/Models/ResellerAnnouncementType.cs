/*
 * Announcement is 1 and News is 2; zero names neither.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum ResellerAnnouncementType
	{
		Announcement = 1,
		News = 2
	}
}
