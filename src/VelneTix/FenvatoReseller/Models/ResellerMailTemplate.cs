/*
 * Entity for FenvatoReseller.ResellerMailTemplate; DepartmentID is a Required, non-nullable
 * foreign key, so every row must reference a Department from the RobotDepartmentTracking models.
 */
using VelneTix.RobotDepartmentTracking.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerMailTemplate", Schema = "FenvatoReseller")]
public class ResellerMailTemplate
{
    [Key]
    public int ID { get; set; }

    [Required]
    [ForeignKey(nameof(Department))]
    public int DepartmentID { get; set; }

    public virtual Department Department { get; set; }
}
