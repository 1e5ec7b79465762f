/*
 * CNC run states by order: Stopping 0, Running 1, Waiting 2.
 */
namespace VelneTix.FenvatoCnc.Models
{
    public enum CncStatusType
    {
        Stopping,
        Running,
        Waiting
    }
}
