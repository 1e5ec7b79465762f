/*
 * Maps a reseller in the FenvatoReseller schema that may reference two other resellers, a parent
 * and an upper main reseller, forming two self-referencing hierarchies.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("Reseller", Schema = "FenvatoReseller")]
public class Reseller
{
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// Both keys are nullable, so a reseller at the top of either hierarchy keeps null here.
    /// </summary>
    [ForeignKey(nameof(ParentReseller))]
    public int? ParentResellerID { get; set; }

    [ForeignKey(nameof(UpperMainReseller))]
    public int? UpperMainResellerID { get; set; }

    public virtual Reseller ParentReseller { get; set; }

    public virtual Reseller UpperMainReseller { get; set; }

    public virtual ICollection<Reseller> SubResellers { get; set; }

    public virtual ICollection<Reseller> SubMainResellers { get; set; }
}
