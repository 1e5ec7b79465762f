/*
 * Three fuel kinds; Diesel is 0, so it is the enum's default value.
 */
namespace DorleVel.Models;
public enum FuelType
{
    Diesel,
    Gasoline,
    LPG,
}
