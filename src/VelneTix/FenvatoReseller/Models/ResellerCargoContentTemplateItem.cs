/*
 * Entity mapped to the ResellerCargoContentTemplateItem table in the FenvatoReseller schema; its
 * only property is the integer key ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerCargoContentTemplateItem", Schema = "FenvatoReseller")]
public class ResellerCargoContentTemplateItem
{
    [Key]
    public int ID { get; set; }
}
