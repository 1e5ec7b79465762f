/*
 * Target platforms numbered by order: Linux 0, Windows 1, Osx 2.
 */
namespace VelneTix.FenvatoArApplication.Models
{
    public enum ApplicationPlatform
    {
        Linux,
        Windows,
        Osx
    }
}
