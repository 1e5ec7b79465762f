/*
 * Two currencies, USD 0 (the default) and TRY 1, for technical service amounts.
 */
namespace VelneTix.RobotTechnicalService.Models;

public enum Currency
{
    USD,
    TRY
}
