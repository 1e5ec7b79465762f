/*
 * Target platforms numbered by order: Linux 0, Windows 1, Osx 2.
 */
namespace VelneTix.Fenvato.Models
{
    public enum SoftwarePlatform
    {
        Linux,
        Windows,
        Osx
    }
}
