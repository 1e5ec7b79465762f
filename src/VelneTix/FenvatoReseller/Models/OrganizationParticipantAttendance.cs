/*
 * Records one participant against one organization in the FenvatoReseller schema; both of these
 * keys are required ints, the creator and updater users are optional, and an IsDeleted flag sits
 * on each row.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("OrganizationParticipantAttendance", Schema = "FenvatoReseller")]
public class OrganizationParticipantAttendance
{
    [Key]
    public int ID { get; set; }

    [Required]
    [ForeignKey(nameof(OrganizationParticipant))]
    public int OrganizationParticipantID { get; set; }

    /// <summary>
    /// OrganizationID feeds the Organization.ParticipantAttendances collection, so each row appears
    /// there for the organization it points at.
    /// </summary>
    [Required]
    [ForeignKey(nameof(Organization))]
    public int OrganizationID { get; set; }

    [ForeignKey(nameof(CreatedUser))]
    public int? CreatedUserID { get; set; }

    [ForeignKey(nameof(UpdatedUser))]
    public int? UpdatedUserID { get; set; }

    [Required]
    public bool IsDeleted { get; set; }

    public virtual OrganizationParticipant OrganizationParticipant { get; set; }

    public virtual Organization Organization { get; set; }

    public virtual User CreatedUser { get; set; }

    public virtual User UpdatedUser { get; set; }
}
