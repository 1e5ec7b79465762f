/*
 * Maps FenvatoReseller.ResellerDocumentIssue by its integer ID; the
 * AddResellerDocumentTemplateTable migration's Down drops this table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerDocumentIssue", Schema = "FenvatoReseller")]
public class ResellerDocumentIssue
{
    [Key]
    public int ID { get; set; }
}
