/*
 * Entity for FenvatoReseller.ResellerCargoStatusHistory, keyed by ID; the nullable ChangedByUserID
 * is the foreign key behind ChangedByUser, so a row may have no user.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerCargoStatusHistory", Schema = "FenvatoReseller")]
public class ResellerCargoStatusHistory
{
    [Key]
    public int ID { get; set; }

    [ForeignKey(nameof(ChangedByUser))]
    public int? ChangedByUserID { get; set; }

    public virtual User ChangedByUser { get; set; }
}
