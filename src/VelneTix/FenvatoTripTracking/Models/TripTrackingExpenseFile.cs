/*
 * Entity Framework entity for a file attached to a trip expense line, stored in
 * FenvatoTripTracking.TripTrackingExpenseFile. Each file belongs to one expense through a required
 * key and records name, path, description and size both as text and in bytes.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoTripTracking.Models
{
    [Index(nameof(TripTrackingExpenseID))]
    [Table("TripTrackingExpenseFile", Schema = "FenvatoTripTracking")]
    public class TripTrackingExpenseFile
    {
        [Key]
        public int ID { get; set; }
        [ForeignKey("TripTrackingExpense")]
        public int TripTrackingExpenseID { get; set; }
        /// <summary>
        /// Only FileName has a length limit of 300; FilePath, Description and FileSize have no
        /// MaxLength here.
        /// </summary>
        [MaxLength(300)]
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string Description { get; set; }
        public string FileSize { get; set; }
        public long FileByteSize { get; set; }

        #region ParentModel
        public string CreatedUser { get; set; }
        [ForeignKey("CreatedByUser")]
        public int? CreatedUserID { get; set; }
        /// <summary>
        /// Unlike the sibling entities, CreatedDate here is non-nullable, so an unset value becomes
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreatedDate { get; set; }

        public string ModifiedUser { get; set; }
        [ForeignKey("ModifiedByUser")]
        public int? ModifiedUserID { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool IsDeleted { get; set; }
        #endregion

        public virtual TripTrackingExpense TripTrackingExpense { get; set; }

        public virtual User CreatedByUser { get; set; }
        public virtual User ModifiedByUser { get; set; }
    }
}
