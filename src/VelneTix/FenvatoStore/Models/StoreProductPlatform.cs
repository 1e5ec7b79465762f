/*
 * Operating systems a product targets, Linux 0, Windows 1 and Osx 2.
 */
namespace VelneTix.FenvatoStore.Models;

public enum StoreProductPlatform
{
    Linux,
    Windows,
    Osx
}
