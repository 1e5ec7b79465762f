/*
 * Only Dealer is set, to 1; later members count up from it, so Customer is 2 and OfferRequest is
 * 18.
 */
namespace VelneTix.FenvatoRobotProduct.Models
{
	public enum DescriptionTypeEnum
	{
		Dealer = 1,
		Customer,
		HumanResources,
		ISS,
		DomainHost,
		Legal,
		Projects,
		CargoReturn,
		CargoWaybill,
		RobotOffer,
		RoboticProductOffer,
		CustomerDemo,
		BusinessPartners,
		ECommerceDemo,
		AdTracking,
		DomainAccount,
		EInvoiceSubmissionAnalysis,
		OfferRequest
	}
}
