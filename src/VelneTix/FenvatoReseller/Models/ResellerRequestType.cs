/*
 * Request kinds start at 1; a zero value matches no member.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum ResellerRequestType
	{
		AuthorizedResellerCertificateTraining = 1,
		DemoProductManagementTraining = 2,
		InfoCorrection = 3,
		Suggestion = 4,
		Other = 5
	}
}
