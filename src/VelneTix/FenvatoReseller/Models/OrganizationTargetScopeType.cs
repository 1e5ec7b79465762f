/*
 * Lists four scope kinds numbered from one, so zero names none.
 */
namespace VelneTix.FenvatoReseller.Models;

public enum OrganizationTargetScopeType
{
    ResellerGroup = 1,
    ResellerLevel = 2,
    Region = 3,
    City = 4
}
