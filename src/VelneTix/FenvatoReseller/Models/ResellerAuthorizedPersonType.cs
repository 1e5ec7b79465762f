namespace VelneTix.FenvatoReseller.Models
{
	public enum ResellerAuthorizedPersonType : short
	{
		User = 0,     // normal kullanıcı — read/write yalnız kendi sonuçlarını görür
		Admin = 1,    // state admin — read tüm PMP, write kendi PMP'sine + sertifikasına (atanmasından hash üretilir)
		Guest = 2     // demo/tanıtım — read yalnız kendi sonucunu görür, write yok
	}
}
