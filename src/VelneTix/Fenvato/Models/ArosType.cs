/*
 * Two kinds in declaration order: Test is 0, Product is 1.
 */
namespace VelneTix.Fenvato.Models
{
    public enum ArosType
    {
        Test,
        Product,
    }
}
