/*
 * Maps a request raised for a reseller. It has a type, contact details, subject and body, an
 * optional organization, a status with a staff response, audit fields, and attached files.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

/// <summary>
/// An index on (ResellerID, Status) serves lookups by reseller, alone or with status. An index on
/// (Type, Status) serves lookups by type. A filter on Status alone cannot use either index's
/// leading column.
/// </summary>
[Table("ResellerRequest", Schema = "FenvatoReseller")]
[Index(nameof(ResellerID), nameof(Status))]
[Index(nameof(Type), nameof(Status))]
public class ResellerRequest
{
    [Key]
    public int ID { get; set; }

    [Required]
    [ForeignKey(nameof(Reseller))]
    public int ResellerID { get; set; }

    /// <summary>
    /// This is kept apart from CreatedUserID, so the requesting user and the user who entered the
    /// row can differ or be null independently.
    /// </summary>
    [ForeignKey(nameof(RequestedByUser))]
    public int? RequestedByUserID { get; set; }

    [Required]
    public ResellerRequestType Type { get; set; }

    [MaxLength(100)]
    public string? ContactFullName { get; set; }

    [MaxLength(70)]
    public string? ContactEmail { get; set; }

    [MaxLength(20)]
    public string? ContactPhone { get; set; }

    [MaxLength(50)]
    public string? ContactDepartment { get; set; }

    [MaxLength(200)]
    public string? Subject { get; set; }

    public string? Body { get; set; }

    /// <summary>
    /// This is nullable so that request types without participants store null rather than zero.
    /// </summary>
    public int? ParticipantCount { get; set; }

    [ForeignKey(nameof(Organization))]
    public int? OrganizationID { get; set; }

    /// <summary>
    /// Required on an enum adds nothing to nullability; a new instance starts at the enum's zero
    /// value unless Status is set.
    /// </summary>
    [Required]
    public ResellerRequestStatus Status { get; set; }

    public string? StaffResponse { get; set; }

    [Required]
    public DateTime CreateDate { get; set; }

    [ForeignKey(nameof(CreatedUser))]
    public int? CreatedUserID { get; set; }

    public DateTime? UpdateDate { get; set; }

    [ForeignKey(nameof(UpdatedUser))]
    public int? UpdatedUserID { get; set; }

    /// <summary>
    /// Deleted requests stay in the table, so their files and audit links remain resolvable.
    /// </summary>
    [Required]
    public bool IsDeleted { get; set; }

    public virtual Reseller Reseller { get; set; }

    public virtual User RequestedByUser { get; set; }

    public virtual Organization Organization { get; set; }

    public virtual User CreatedUser { get; set; }

    public virtual User UpdatedUser { get; set; }

    public virtual ICollection<ResellerRequestFile> Files { get; set; }
}
