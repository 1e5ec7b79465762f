/*
 * Maps one vibration test run of a robot by a user to the RobotVibrationTest table in the
 * FenvatoRobotTestDevice schema through Entity Framework attributes. UserID and RobotID are the
 * key columns behind the User and Robot navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoRobotTestDevice.Models
{
    [Table("RobotVibrationTest", Schema = "FenvatoRobotTestDevice")]
    public class RobotVibrationTest
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("User")]
        public int UserID { get; set; }

        [ForeignKey("Robot")]
        public int RobotID { get; set; }

        public DateTime StartDate { get; set; }

        /// <summary>
        /// EndDate is non-nullable, so every row carries an end value, and one never set reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime EndDate { get; set; }
        public RobotVibrationTestStatus Status { get; set; }
        public RobotVibrationTestConfirmationStatus ConfirmationStatus { get; set; }
        public string Description { get; set; }
        public DateTime CreateDate { get; set; }
        public bool IsDeleted { get; set; }
        public virtual VelneTix.Fenvato.Models.User User { get; set; }
        public virtual VelneTix.Fenvato.Models.Robot Robot{ get; set; }

    }
}
