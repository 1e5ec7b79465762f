namespace VelneTix.FenvatoPayment.Models
{
	public enum PaymentStatus
	{
		Pending,          //henüz bankaya gidilmedi
		AwaitingPayment,  //banka3d ekranı açıldı, cevap bekleniyor
		Completed,
		Failed,
		Expired,
		Cancelled
	}
}
