/*
 * Same five service names, in the same order, as the login-log service enum.
 */
namespace VelneTix.FenvatoVersionChangeLog.Models;


public enum VersionChangeLogServiceType
{
    Fenvato,
    FenvatoCustomer,
    FenvatoDealer,
    FenvatoStore,
    Startup
}
