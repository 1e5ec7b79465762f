/*
 * Three priority levels, Low 0, Medium 1 and High 2, so numeric order follows rank.
 */
namespace DorleVel.Models;
public enum PriortyType
{
    Low,
    Medium,
    High
};
