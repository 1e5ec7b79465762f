/*
 * Directions set explicitly: Incoming is 1, Outgoing is 2; zero names neither.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum CargoDirection
	{
		Incoming = 1,
		Outgoing = 2
	}
}
