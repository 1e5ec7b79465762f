/*
 * Version stage by order; zero is Test and one is Release.
 */
namespace VelneTix.Fenvato.Models
{
    public enum SoftwareVersionStage
    {
        Test,
        Release
    }
}
