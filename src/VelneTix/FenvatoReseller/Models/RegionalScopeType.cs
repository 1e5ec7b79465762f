namespace VelneTix.FenvatoReseller.Models
{
	public enum RegionalScopeType
	{
		Region = 1,     // Bölge resellerı
		City = 2,       // Şehir resellerı
		Reseller = 3,   // Tek bayi
		Country = 4,
		District = 5
	}
}
