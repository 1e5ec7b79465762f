/*
 * Join row that links one circuit designer package to one robot type, so a package can have many
 * robot types and a robot type many packages; both keys are non-nullable and so required.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.CircuitDesigner.Models
{
    [Table("CircuitDesignerPackageRobotType",Schema = "CircuitDesigner")]
    public class CircuitDesignerPackageRobotType
    {
        #region Properties

        [Key]
        public int ID { get; set; }
        [ForeignKey("CircuitDesignerPackage")]
        public int CircuitDesignerPackageID { get; set; }
        [ForeignKey("RobotType")]
        public int RobotTypeID { get; set; }

        #endregion

        #region Virtual Navigation

        public virtual CircuitDesignerPackage CircuitDesignerPackage { get; set; }
        public virtual RobotType RobotType { get; set; }

        #endregion
    }
}
