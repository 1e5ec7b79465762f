using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

/// <summary>
/// Maps the ResellerAnnouncementTargetScope table in the FenvatoReseller schema, keyed only by an
/// int ID.
/// </summary>
[Table("ResellerAnnouncementTargetScope", Schema = "FenvatoReseller")]
public class ResellerAnnouncementTargetScope
{
    [Key]
    public int ID { get; set; }
}
