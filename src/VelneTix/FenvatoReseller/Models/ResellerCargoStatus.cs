namespace VelneTix.FenvatoReseller.Models
{
	public enum ResellerCargoStatus
	{
		// Hazırlamaya Aloinacak
		ToBePrepared = 0,
		// Bekleniyor
		Waiting = 1,
		// Kargo Firmasına Teslime Hazır
		ReadyForCarrier = 2,
		// Kargo Firmasına Teslim Edildi
		HandedToCarrier = 3,
		// Teslim Edildi
		Delivered = 4,
        // İade Edildi
        Returned = 5,
        // Iptal Edildi
        Cancelled = 6,
        // Kargom Gidiyor - Beklenen Kargo
        Expected = 10,
        // Kargom Geldi - Beklenen Kargo
        Received = 11,
        // Kargom Gelmedi - Beklenen Kargo
        NotArrived = 12
    }
}
