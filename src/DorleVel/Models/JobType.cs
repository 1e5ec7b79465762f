/*
 * Four job categories, Rental through PotentialCustomer, numbered 0 to 3 in declared order.
 */
namespace DorleVel.Models;

public enum JobType
{
    Rental,
    Sales,
    TechnicalService,
    PotentialCustomer,
}
