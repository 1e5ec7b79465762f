/*
 * Certificate state; the default zero value is Passive, Active is 1.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum ResellerPersonelCertificateStatus
	{
		Passive = 0,
		Active = 1
	}
}
