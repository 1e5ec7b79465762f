/*
 * Stores a named department with a soft-delete flag. Tracking rows refer to a department in two
 * ways: through the required DepartmentID and through the nullable OutgoingDepartmentID. The class
 * keeps separate collections for each, plus the robots and reseller mail templates linked to it.
 */
using VelneTix.Fenvato.Models;
using VelneTix.FenvatoReseller.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotDepartmentTracking.Models
{
    [Table("Department", Schema = "RobotDepartmentTracking")]
    public class Department
    {
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// The name must be 3 to 50 characters, so "IT" fails validation, and the column is capped
        /// at 50.
        /// </summary>
        [Required]
        [MinLength(3), MaxLength(50)]
        public string Name { get; set; }
        [Required]
        public bool IsDeleted { get; set; }

        public virtual ICollection<RobotDepartmentTracking> RobotDepartmentTrackings { get; set; }
        public virtual ICollection<RobotDepartmentTracking> OutgoingRobotDepartmentTrackings { get; set; }
        public virtual ICollection<Robot> Robots { get; set; }
        public virtual ICollection<ResellerMailTemplate> ResellerMailTemplates { get; set; }
    }



}
