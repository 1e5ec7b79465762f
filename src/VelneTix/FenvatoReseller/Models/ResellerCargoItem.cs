/*
 * Maps ResellerCargoItem rows in the FenvatoReseller schema; its only property is the integer key
 * ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerCargoItem", Schema = "FenvatoReseller")]
public class ResellerCargoItem
{
    [Key]
    public int ID { get; set; }
}
