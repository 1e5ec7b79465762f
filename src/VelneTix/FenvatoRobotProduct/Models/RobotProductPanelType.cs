/*
 * Panel kinds numbered explicitly 0 through 5, with BDHSPanel last at 5.
 */
namespace VelneTix.FenvatoRobotProduct.Models
{
	public enum RobotProductPanelType
	{
		RentalPanel = 0,
		SalesPanel = 1,
		ServicePanel = 2,
		SpecialPanel = 3,
		OtherPanel = 4,
		//Birim Destek Hizmetleri Paneli
		BDHSPanel = 5
	}
}
