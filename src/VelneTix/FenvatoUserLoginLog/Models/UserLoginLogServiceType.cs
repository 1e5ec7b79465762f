/*
 * Services a login record can belong to, five names numbered 0 to 4.
 */
namespace VelneTix.FenvatoUserLoginLog.Models;

public enum UserLoginLogServiceType
{
    Fenvato,
    FenvatoCustomer,
    FenvatoDealer,
    FenvatoStore,
    Startup
}
