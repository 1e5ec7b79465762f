/*
 * Entity Framework entity for one activity logged during a trip, stored in
 * FenvatoTripTracking.TripTrackingActivity. Each row belongs to exactly one trip through a
 * required key. It can optionally name a reseller, carries its own audit columns and has an
 * IsDeleted flag for soft deletion.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix.Fenvato.Models;
using VelneTix.FenvatoReseller.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoTripTracking.Models
{
    /// <summary>
    /// Indexes on the trip and reseller keys support fetching the activities of one trip or of one
    /// reseller.
    /// </summary>
    [Index(nameof(TripTrackingID))]
    [Index(nameof(ResellerID))]
    [Table("TripTrackingActivity", Schema = "FenvatoTripTracking")]
    public class TripTrackingActivity
    {
        [Key]
        public int ID { get; set; }
        [ForeignKey("TripTracking")]
        public int TripTrackingID { get; set; }
        public TripTrackingActivityType Type { get; set; }

        [MaxLength(50)]
        public string Title { get; set; }
        /// <summary>
        /// Quantity is a nullable decimal, so an activity can be saved without one.
        /// </summary>
        public decimal? Quantity { get; set; }

        /// <summary>
        /// As on the trip itself, the day goes in a date-only column and the time of day in a
        /// separate nullable TimeSpan.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Date { get; set; }
        public TimeSpan? Time { get; set; }

        [MaxLength(250)]
        public string WorkDone { get; set; }
        /// <summary>
        /// The reseller link is optional; a null key means the activity has no reseller.
        /// </summary>
        [ForeignKey("Reseller")]
        public int? ResellerID { get; set; }

        #region ParentModel
        public string CreatedUser { get; set; }
        [ForeignKey("CreatedByUser")]
        public int? CreatedUserID { get; set; }
        public DateTime? CreatedDate { get; set; }

        public string ModifiedUser { get; set; }
        [ForeignKey("ModifiedByUser")]
        public int? ModifiedUserID { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool IsDeleted { get; set; }
        #endregion

        public virtual TripTracking TripTracking { get; set; }
        public virtual Reseller Reseller { get; set; }

        public virtual User CreatedByUser { get; set; }
        public virtual User ModifiedByUser { get; set; }
    }
}
