/*
 * Entity Framework entity for a business trip record in the FenvatoTripTracking schema. A trip
 * holds its dates, distances and expense totals. It carries a chain of approval fields, and rows
 * for personnel, locations, activities and expenses point back to it through their TripTrackingID
 * keys. Audit columns record who created and last changed the row, and IsDeleted marks soft
 * deletion rather than removal.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix.Fenvato.Models;
using VelneTix.RobotDepartmentTracking.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoTripTracking.Models
{
    /// <summary>
    /// Indexes on StartDate, Status and LegacyCode support lookups and filtering by those columns.
    /// </summary>
    [Index(nameof(StartDate))]
    [Index(nameof(Status))]
    [Index(nameof(LegacyCode))]
    [Table("TripTracking", Schema = "FenvatoTripTracking")]
    public class TripTracking
    {
        [Key]
        public int ID { get; set; }

        public double? LegacyCode { get; set; }

        public TripTrackingStatus? Status { get; set; }

        [MaxLength(250)]
        public string Purpose { get; set; }

        [MaxLength(30)]
        public string GroupName { get; set; }

        [MaxLength(20)]
        public string SpecialCode { get; set; }

        /// <summary>
        /// The department link is optional; LegacyDepartmentName and LegacyPersonnelText are
        /// free-text columns that sit beside the keyed department and personnel links.
        /// </summary>
        [ForeignKey("Department")]
        public int? DepartmentID { get; set; }

        [MaxLength(50)]
        public string LegacyDepartmentName { get; set; }

        [MaxLength(500)]
        public string LegacyPersonnelText { get; set; }

        /// <summary>
        /// Dates are stored as date-only columns, with the time of day kept in separate TimeSpan
        /// fields, so a trip starting at 09:30 stores StartDate as the day and StartTime as
        /// 09:30:00.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? StartDate { get; set; }
        public TimeSpan? StartTime { get; set; }

        [Column(TypeName = "date")]
        public DateTime? EndDate { get; set; }
        public TimeSpan? EndTime { get; set; }

        /// <summary>
        /// TotalKm and TotalExpense are stored values and are not computed from the parts in this
        /// class: IntercityKm 120 and CityKm 30 give TotalKm 150 only if the writing code sets it.
        /// </summary>
        public int? IntercityKm { get; set; }
        public int? CityKm { get; set; }
        public int? TotalKm { get; set; }
        public decimal? AccommodationExpense { get; set; }
        public decimal? TransportationExpense { get; set; }
        public decimal? FoodExpense { get; set; }
        public decimal? OtherExpense { get; set; }
        public decimal? TotalExpense { get; set; }

        [MaxLength(150)]
        public string ItemsEntrusted { get; set; }

        [MaxLength(150)]
        public string Description { get; set; }

        public string Notes { get; set; }
        public string DetailReportNotes { get; set; }

        [MaxLength(100)]
        public string LinkPath { get; set; }

        [MaxLength(100)]
        public string ImagePath { get; set; }

        /// <summary>
        /// The department, accounting and general manager approvals each use a flag, a nullable
        /// date and the approver's name as text, up to 100 characters.
        /// </summary>
        public bool HasTripReport { get; set; }
        public bool DepartmentManagerApproved { get; set; }
        public DateTime? DepartmentManagerApprovalDate { get; set; }
        [MaxLength(100)]
        public string DepartmentManagerApproverName { get; set; }

        public bool AccountingManagerApproved { get; set; }
        public DateTime? AccountingManagerApprovalDate { get; set; }
        [MaxLength(100)]
        public string AccountingManagerApproverName { get; set; }

        public bool GeneralManagerApproved { get; set; }
        public DateTime? GeneralManagerApprovalDate { get; set; }
        [MaxLength(100)]
        public string GeneralManagerApproverName { get; set; }

        /// <summary>
        /// HR and senior manager approvals name the approver by a nullable user key, not by text,
        /// beside their own flag and date.
        /// </summary>
        [ForeignKey("HrApproverUser")]
        public int? HrApproverUserID { get; set; }
        public bool HrApproved { get; set; }
        public DateTime? HrApprovalDate { get; set; }

        [ForeignKey("SeniorManagerUser")]
        public int? SeniorManagerUserID { get; set; }
        public bool SeniorManagerApproved { get; set; }
        public DateTime? SeniorManagerApprovalDate { get; set; }

        #region ParentModel

        /// <summary>
        /// Audit fields keep both a user name string and an optional user key for the creator and
        /// the last editor.
        /// </summary>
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

        public virtual Department Department { get; set; }
        public virtual User HrApproverUser { get; set; }
        public virtual User SeniorManagerUser { get; set; }

        /// <summary>
        /// Child rows that reference this trip through their TripTrackingID.
        /// </summary>
        public virtual ICollection<TripTrackingPersonel> TripTrackingPersonels { get; set; }
        public virtual ICollection<TripTrackingLocation> TripTrackingLocations { get; set; }
        public virtual ICollection<TripTrackingActivity> TripTrackingActivities { get; set; }
        public virtual ICollection<TripTrackingExpense> TripTrackingExpenses { get; set; }

        public virtual User CreatedByUser { get; set; }
        public virtual User ModifiedByUser { get; set; }
    }
}
