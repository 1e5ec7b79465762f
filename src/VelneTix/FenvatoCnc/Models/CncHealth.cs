/*
 * Maps the CncHealth table in the FenvatoCnc schema, keyed by an int ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoCnc.Models
{
    [Table("CncHealth", Schema = "FenvatoCnc")]
    public class CncHealth
    {
        [Key]
        public int ID { get; set; }
    }
}
