/*
 * Maps one image or video file attached to a RobotTechnicalServiceReceivedMeterial row, with its
 * URL, kind, optional name and size, and a deletion flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotTechnicalService.Models
{
    [Table("RobotTechnicalServiceReceivedMeterialFile", Schema = "RobotTechnicalService")]
    public class RobotTechnicalServiceReceivedMeterialFile
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey("RobotTechnicalServiceReceivedMeterial")]
        public int RobotTechnicalServiceReceivedMeterialID { get; set; }

        [Required]
        [MaxLength(300)]
        public string FileUrl { get; set; }

        [Required]
        public RobotTechnicalServiceReceivedMeterialFileType FileType { get; set; }

        [MaxLength(300)]
        public string? FileName { get; set; }

        public string? FileSize { get; set; }

        public long FileByteSize { get; set; }

        public bool IsDeleted { get; set; }

        public virtual RobotTechnicalServiceReceivedMeterial RobotTechnicalServiceReceivedMeterial { get; set; }
    }

    public enum RobotTechnicalServiceReceivedMeterialFileType
    {
        /// <summary>
        /// Explicit values pin the stored integer for each kind, so reordering members won't
        /// reinterpret saved rows.
        /// </summary>
        Image = 0,
        Video = 1
    }
}
