/*
 * One description line under a VersionChangeLog. The ForeignKey attribute ties VersionChangeLogID
 * to the VersionChangeLog navigation, so each row belongs to exactly one parent entry.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoVersionChangeLog.Models;

public class VersionChangeLogDescription
{
    [Key]
    public int ID { get; set; }
    [ForeignKey("VersionChangeLog")]
    public int VersionChangeLogID { get; set; }
    public string Description { get; set; }
    public bool IsDeleted { get; set; }

    public virtual VersionChangeLog VersionChangeLog { get; set; }
}
