/*
 * Maps the CncMaintenance table in the FenvatoCnc schema, keyed only by an int ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoCnc.Models
{
    [Table("CncMaintenance", Schema = "FenvatoCnc")]
    public class CncMaintenance
    {
        [Key]
        public int ID { get; set; }
    }
}
