namespace VelneTix.FenvatoRobotProduct.Models
{
	public enum RobotProductType
	{
		ExpenseItem      = 0, //Gider kalemi - genel
		Robot            = 1, //Robot  - Shipping Address'ler bu altta tutulsun
		NonRobotExpenseItem = 2,
		RoboticProduct   = 3,
		RobotSubProduct  = 4, //Robot yardımcı parçaları (sürtünme emici, hub muhafaza vs)
        RentalRobot      = 5  //Kiralık robot ürünü (ArGlasses icin)
    }
}
