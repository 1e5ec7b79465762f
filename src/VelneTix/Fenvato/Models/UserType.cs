using System;

namespace VelneTix.Fenvato.Models
{
	[Flags]
    public enum UserType
    {
        SuperAdmin,      //Sistemdeki tüm kullanıcıları (Admin, Company ve diğer kullanıcılar) değiştirebilir veya silebilir
        Admin,           //Adminler kendileri hariç diğer tüm kullanıcıları silebilir ve değiştirebilir.
        CompanyAdmin,    //Companyler kendi kullanıcılarını (User) ekleyebilir, kendi bünyesindeki kaynaklar ile kısıtlı çalışabilir.
                         //Yetkilendirme kendi firması içerisinde User leri atadığı kaynaklar (robotlar, filitolar vs) özelinde yetkilendirir.
        CompanyPersonel, //Firmalarda oluşturulan Personellerin hiçbir yetkisi yoktur, standart bez kullanıcı
        Tester,          //Test ekibindeki kişiler
        Developer,       //Developer ekibindeki kişiler
        Marketing,       //Marketing ekibindeki kişiler
        CICD,            //FenvatoCiCd Projeleri yazılımcılardan bulut sistemine FenvatoCiCd bulut servisleri üzerinden eken kullanıcı
        Technician,      //Sadece KS arıza formlarını girişini yapan kullanıcılardır.
        ResellerAdmin,   //Fenvato tarafından tüm RESELLER Lerin Global Admin kullanıcı girişini yapan kullanıcı
        ResellerPersonel,//Reseller tarafından personel yüklemesi ile alınan ve yönetilen register edilen user kullanıcılara verilen tiptir.

    }
}
