namespace VelneTix.Fenvato.Models
{
    public enum SoftwareType
    {
        App,
        Firmware,
        Config, //Manifest
        DevLibrary,
        Starter, //para auro starter
        Bin
    }
}
