namespace VelneTix.Fenvato.Models
{
    public enum UserLoginType
    {
        Normal,          //Reseller kullanıcı girişi
        Customer,        //Fenvatodan robot satın alan gerçek kişi
        Reseller,        //Resellerın Fenvato proje yönetim sisteminde aktif veya pasif durumda
                         //olan personel girişi için reseller özelinde özel kusrlar tanımlanmıştır.
    }
}
