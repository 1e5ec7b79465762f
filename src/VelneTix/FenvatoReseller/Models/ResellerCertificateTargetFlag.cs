/*
 * Two certificate targets set to 1 and 2; zero names neither.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum ResellerCertificateTargetFlag
	{
		PrinoraCertificate = 1,
		DemoProductTrainingCertificate = 2
	}
}
