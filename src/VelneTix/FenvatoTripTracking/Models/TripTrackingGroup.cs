/*
 * Entity Framework entity for a named trip group, stored in FenvatoTripTracking.TripTrackingGroup
 * with a lookup index on Name and the usual audit and soft-delete columns.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoTripTracking.Models
{
    [Index(nameof(Name))]
    [Table("TripTrackingGroup", Schema = "FenvatoTripTracking")]
    public class TripTrackingGroup
    {
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// Name is required and capped at 30 characters, the same limit as TripTracking.GroupName,
        /// which stores the group as text instead of a key to this table.
        /// </summary>
        [Required]
        [MaxLength(30)]
        public string Name { get; set; }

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

        public virtual User CreatedByUser { get; set; }
        public virtual User ModifiedByUser { get; set; }
    }
}
