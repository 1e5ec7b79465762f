/*
 * Warranty states; the default zero value means NonWarrantable.
 */
namespace VelneTix.FenvatoMarketing.Models
{
	public enum RobotWarrantyInfoStatus
	{
		NonWarrantable,
		UnderWarranty,
		WarrantyExtended
	}
}
