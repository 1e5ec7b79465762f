/*
 * Entity Framework entity for a person on a trip, stored in
 * FenvatoTripTracking.TripTrackingPersonel, linking a trip to a user and keeping a full name as
 * text.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace VelneTix.FenvatoTripTracking.Models
{
    /// <summary>
    /// The composite unique index allows a given user at most once per trip; the separate UserID
    /// index supports finding every trip of one user.
    /// </summary>
    [Index(nameof(TripTrackingID), nameof(UserID), IsUnique = true)]
    [Index(nameof(UserID))]
    [Table("TripTrackingPersonel", Schema = "FenvatoTripTracking")]
    public class TripTrackingPersonel
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("TripTracking")]
        public int TripTrackingID { get; set; }

        [ForeignKey("User")]
        public int? UserID { get; set; }

        [MaxLength(100)]
        public string FullName { get; set; }

        public virtual TripTracking TripTracking { get; set; }
        public virtual User User { get; set; }
    }
}
