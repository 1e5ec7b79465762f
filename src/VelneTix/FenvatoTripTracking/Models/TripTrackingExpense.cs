/*
 * Entity Framework entity for a single expense line on a trip, stored in
 * FenvatoTripTracking.TripTrackingExpense. Each line belongs to one trip, falls in one expense
 * group and may own several attached files. Audit columns and IsDeleted follow the same pattern as
 * the trip.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix.Fenvato.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoTripTracking.Models
{
    [Index(nameof(TripTrackingID))]
    [Table("TripTrackingExpense", Schema = "FenvatoTripTracking")]
    public class TripTrackingExpense
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("TripTracking")]
        public int TripTrackingID { get; set; }

        [Column(TypeName = "date")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// ExpenseGroup is a non-nullable enum, so every line has a group.
        /// </summary>
        public TripTrackingExpenseGroup ExpenseGroup { get; set; }

        [MaxLength(250)]
        public string Description { get; set; }

        /// <summary>
        /// Amount is a non-nullable decimal and reads 0 when it is not set.
        /// </summary>
        public decimal Amount { get; set; }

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
        /// <summary>
        /// Attached files that reference this line through their TripTrackingExpenseID.
        /// </summary>
        public virtual ICollection<TripTrackingExpenseFile> TripTrackingExpenseFiles { get; set; }

        public virtual User CreatedByUser { get; set; }
        public virtual User ModifiedByUser { get; set; }
    }
}
