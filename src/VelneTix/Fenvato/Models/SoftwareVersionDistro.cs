/*
 * Distro names in declaration order: Bionic 0, Jammy 1, Noble 2.
 */
namespace VelneTix.Fenvato.Models
{
    public enum SoftwareVersionDistro
    {
        Bionic,
        Jammy,
        Noble
    }
}
