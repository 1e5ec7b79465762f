/*
 * Two schema states numbered by order: Disable is 0, Active is 1.
 */
namespace VelneTix.Fenvato.Models
{
    public enum ArosSchemaStatus
    {
        Disable,
        Active
    }
}
