/*
 * Entity Framework entity for one place visited on a trip, stored in
 * FenvatoTripTracking.TripTrackingLocation. It links to its trip by a required key and,
 * optionally, to a city from the marketing planning module.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix.FenvatoMarketingPlanning.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoTripTracking.Models
{
    [Index(nameof(TripTrackingID))]
    [Index(nameof(MarketingPlanningCityID))]
    [Index(nameof(Name))]
    [Table("TripTrackingLocation", Schema = "FenvatoTripTracking")]
    public class TripTrackingLocation
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("TripTracking")]
        public int TripTrackingID { get; set; }

        [ForeignKey("MarketingPlanningCity")]
        public int? MarketingPlanningCityID { get; set; }

        /// <summary>
        /// Name is required even when a city is linked.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// Sequence is a plain int with no unique index, so two locations on one trip may share a
        /// value.
        /// </summary>
        public int Sequence { get; set; }

        public virtual TripTracking TripTracking { get; set; }
        public virtual MarketingPlanningCity MarketingPlanningCity { get; set; }
    }
}
