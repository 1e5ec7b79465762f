/*
 * Entity for FenvatoReseller.ResellerMailLog, keyed by ID; its nullable SentByUserID is the
 * foreign key for SentByUser, so a log row can exist with no user.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerMailLog", Schema = "FenvatoReseller")]
public class ResellerMailLog
{
    [Key]
    public int ID { get; set; }

    [ForeignKey(nameof(SentByUser))]
    public int? SentByUserID { get; set; }

    public virtual User SentByUser { get; set; }
}
