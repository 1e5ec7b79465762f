/*
 * Maps an organization registration in the FenvatoReseller schema, with an optional creator user
 * and an optional updater user.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("OrganizationRegistration", Schema = "FenvatoReseller")]
public class OrganizationRegistration
{
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// Both keys are nullable, so a registration may exist without a recorded creator or updater;
    /// the navigations then stay null.
    /// </summary>
    [ForeignKey(nameof(CreatedUser))]
    public int? CreatedUserID { get; set; }

    [ForeignKey(nameof(UpdatedUser))]
    public int? UpdatedUserID { get; set; }

    public virtual User CreatedUser { get; set; }

    public virtual User UpdatedUser { get; set; }
}
