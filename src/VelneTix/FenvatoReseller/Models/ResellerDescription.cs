/*
 * Maps the ResellerDescription table of the FenvatoReseller schema, with the integer ID as its
 * only property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerDescription", Schema = "FenvatoReseller")]
public class ResellerDescription
{
    [Key]
    public int ID { get; set; }
}
