using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

/// <summary>
/// Maps the ResellerAnnouncementFile table in the FenvatoReseller schema; the creating user is
/// optional because CreatedUserID is nullable.
/// </summary>
[Table("ResellerAnnouncementFile", Schema = "FenvatoReseller")]
public class ResellerAnnouncementFile
{
    [Key]
    public int ID { get; set; }

    [ForeignKey(nameof(CreatedUser))]
    public int? CreatedUserID { get; set; }

    public virtual User CreatedUser { get; set; }
}
