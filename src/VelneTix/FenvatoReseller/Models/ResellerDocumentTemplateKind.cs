/*
 * Template kinds from 0, so the default zero value means Reseller.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum ResellerDocumentTemplateKind
	{
		Reseller = 0,
		Cargo = 1,
		Certificate = 2
	}
}
