/*
 * Describes a published change-log entry for one service type and version, with publish and
 * soft-delete flags. Its description lines are separate VersionChangeLogDescription rows that
 * point back through VersionChangeLogID.
 */
using System.ComponentModel.DataAnnotations;

namespace VelneTix.FenvatoVersionChangeLog.Models;

public class VersionChangeLog
{
    [Key]
    public int ID { get; set; }
    public VersionChangeLogServiceType ServiceType { get; set; }
    public string Version { get; set; }
    public string Description { get; set; }
    public bool IsPublished { get; set; }
    public bool IsDeleted { get; set; }
    public DateTime PublishDate { get; set; }

    public virtual ICollection<VersionChangeLogDescription> VersionChangeLogDescriptions { get; set; }
}
