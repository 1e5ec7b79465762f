/*
 * Maps the Cnc table in the FenvatoCnc schema, keyed by an int ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoCnc.Models
{
    [Table("Cnc", Schema = "FenvatoCnc")]
    public class Cnc
    {
        [Key]
        public int ID { get; set; }
    }
}
