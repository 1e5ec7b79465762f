/*
 * Join table linking store products to the robot models they target; RobotModelID refers to the
 * RobotModel entity from the Fenvato models namespace.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    [Table("StoreProductRobotModelMap", Schema = ("FenvatoStore"))]
    public class StoreProductRobotModelMap
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("StoreProduct"), Required]
        public int StoreProductID { get; set; }

        /// <summary>
        /// RobotModelID is an int, so every row needs a model even without [Required].
        /// </summary>
        [ForeignKey("RobotModel")]
        public int RobotModelID { get; set; }

        
        public virtual StoreProduct StoreProduct { get; set; }
        public virtual RobotModel RobotModel { get; set; }
    }
}
