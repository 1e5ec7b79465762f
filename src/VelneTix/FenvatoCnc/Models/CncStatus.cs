/*
 * Maps the CncStatus table in the FenvatoCnc schema, keyed by an int ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoCnc.Models
{
    [Table("CncStatus", Schema = "FenvatoCnc")]
    public class CncStatus
    {
        [Key]
        public int ID { get; set; }
    }
}
