/*
 * Description categories numbered explicitly from 1 to 20, so reordering members keeps their
 * values; the same names differ from DescriptionTypeEnum, where Customer is 2 rather than 4.
 */
namespace VelneTix.FenvatoDescription.Models
{
    public enum DescriptionType
    {
        Reseller = 1,
        Robot = 2,
        RobotOffer = 3,
        Customer = 4,
        HumanResources = 5,
        ISS = 6,
        DomainHost = 7,
        Legal = 8,
        Projects = 9,
        CargoReturn = 10,
        CargoWaybill = 11,
        RoboticProductOffer = 12,
        CustomerDemo = 13,
        BusinessPartners = 14,
        ECommerceDemo = 15,
        AdTracking = 16,
        DomainAccount = 17,
        EInvoiceSubmissionAnalysis = 18,
        OfferRequest = 19,
        Calendar = 20
    }
}
