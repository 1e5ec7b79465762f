/*
 * Maps the CncShift table in the FenvatoCnc schema, keyed by an int ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoCnc.Models
{
    [Table("CncShift", Schema = "FenvatoCnc")]
    public class CncShift
    {
        [Key]
        public int ID { get; set; }
    }
}
