namespace VelneTix.FenvatoPayment.Models
{
	public enum PaymentCallbackSource
	{
		//OkUrl/FailUrl callback'leri ödeme sonucunu temsil eder, Saglik/SbKK webhook'u degil
		OkUrlCallback,
		FailUrlCallback
	}
}
