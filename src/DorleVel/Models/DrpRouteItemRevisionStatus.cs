/*
 * Tags route items as original, added or removed in a revision, numbered 0 to 2.
 */
namespace DorleVel.Models;
public enum DrpRouteItemRevisionStatus
{
    Original,
    AddedInRevision,
    RemovedInRevision
}
