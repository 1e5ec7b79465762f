/*
 * Join row that links one circuit to one robot type; Circuit.CircuitRobotTypes collects these rows
 * to give each circuit its robot types.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.CircuitDesigner.Models
{
    [Table("CircuitRobotType",Schema = "CircuitDesigner")]
    public class CircuitRobotType
    {
        #region Properties

        [Key]
        public int ID { get; set; }
        /// <summary>
        /// Both keys are non-nullable, so every row needs a circuit and a robot type.
        /// </summary>
        [ForeignKey("Circuit")]
        public int CircuitID { get; set; }
        [ForeignKey("RobotType")]
        public int RobotTypeID { get; set; }

        #endregion

        #region Virtual Navigation

        public virtual Circuit Circuit { get; set; }
        public virtual RobotType RobotType { get; set; }

        #endregion
    }
}
