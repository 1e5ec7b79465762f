/*
 * Describes a place to visit: its address and coordinates, an optional owning company, job dates
 * and their requirement, work duration, type, priority, status and a soft-delete flag. Personnel,
 * robots and vehicles are attached through separate link tables keyed by this point's ID, and
 * route steps and robot offers also refer to it.
 */
using VelneTix.Fenvato.Models;
using VelneTix.FenvatoRobotProduct.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorleVel.Models
{
    [Table("DrpVisitPoint", Schema = "DorleVel")]
    public class DrpVisitPoint
    {
        [Key]
        public int ID { get; set; }
        public string City { get; set; }
        public string District { get; set; }
        public string Neighborhood { get; set; }
        public string Address { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }


        /// <summary>
        /// CompanyID is nullable, so a visit point can exist without a Company row; CompanyName is
        /// its own column and this class does not keep it matched to that row.
        /// </summary>
        [ForeignKey("Company")]
        public int? CompanyID { get; set; }
        public string? CompanyName { get; set; }
        public DateTime? JobStartDate { get; set; }
        public DateTime? JobEndDate { get; set; }
        public JobDateRequirement JobDateRequirement { get; set; }
        /// <summary>
        /// Null when no duration is given; 90, for example, stands for an hour and a half at this
        /// point.
        /// </summary>
        public int? WorkDurationMinutes { get; set; } // Duration in minutes for this specific visit
        public string? VisitNote { get; set; }
        public int MaxDays { get; set; }
        public JobType Type { get; set; }
        public PriortyType Priorty { get; set; }
        /// <summary>
        /// CreatedDate and UpdatedDate are non-nullable, so each row stores both.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public DateTime UpdatedDate { get; set; }
        public int Status { get; set; }
        public bool IsDeleted { get; set; }
        // Navigation Properties
        public virtual Company Company { get; set; }
        public virtual ICollection<DrpVisitPointPersonel> DrpVisitPointPersonels { get; set; }
        public virtual ICollection<DrpVisitPointRobot> DrpVisitPointRobots { get; set; }
        public virtual ICollection<DrpVisitPointVehicle> DrpVisitPointVehicles { get; set; }
        public virtual ICollection<DrpRouteStep> DrpRouteSteps { get; set; }

        public virtual ICollection<RobotOffer> RobotOffers { get; set; }

    }
}
