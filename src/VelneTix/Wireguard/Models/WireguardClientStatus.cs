/*
 * Client state with two values, Disable 0 (the default) and Active 1.
 */
namespace VelneTix.Wireguard.Models;
public enum WireguardClientStatus
{
    Disable, 
    Active
}
