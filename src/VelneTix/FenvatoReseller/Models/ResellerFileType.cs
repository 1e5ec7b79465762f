/*
 * Reseller document kinds numbered explicitly 0 through 10, from AuthorizedPersonPhoto to Other at
 * 10.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum ResellerFileType
	{
		AuthorizedPersonPhoto = 0,
		IdentityCopy = 1,
		TaxCertificate = 2,
		OfficePhoto = 3,
		SignatureCircular = 4,
		Contract = 5,
		VatAccrualSlip = 6,
		ChamberOfCommerceCopy = 7,
		TradeRegistryGazette = 8,
		WorkPlan = 9,
		Other = 10
	}
}
