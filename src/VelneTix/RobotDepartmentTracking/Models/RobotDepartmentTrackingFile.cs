/*
 * Describes a file attached to a department tracking record. It stores a required file type, an
 * optional name and path of up to 300 characters each, the size as text and as bytes, and a
 * soft-delete flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotDepartmentTracking.Models;

[Table("RobotDepartmentTrackingFile", Schema = "RobotDepartmentTracking")]
public class RobotDepartmentTrackingFile
{
    [Key]
    public int ID { get; set; }
    [Required]
    [ForeignKey("RobotDepartmentTracking")]
    public int RobotDepartmentTrackingID { get; set; }
    [Required]
    public RobotDepartmentTrackingFileType FileType { get; set; }
    [MaxLength(300)]
    public string FileName { get; set; }
    /// <summary>
    /// Unlike the checklist file entities, the stored location here is optional and capped at 300
    /// characters.
    /// </summary>
    [MaxLength(300)]
    public string FilePath { get; set; }
    public string FileSize { get; set; }
    public long FileByteSize { get; set; }
    public bool IsDeleted { get; set; }

    public virtual RobotDepartmentTracking RobotDepartmentTracking { get; set; }
}
