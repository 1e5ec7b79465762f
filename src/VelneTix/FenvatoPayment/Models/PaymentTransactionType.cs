namespace VelneTix.FenvatoPayment.Models
{
	public enum PaymentTransactionType
	{
		Sale,    //tahsilat
		Auth     //otorizasyon -> ödemeyi al/gönder bankadan otorize et ama parayı alma
	}
}
