/*
 * Maps the FirmwareHexFile table in the FenvatoEmbeddedDebMaker schema; rows hold only an int key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoEmbeddedDebMaker.Models
{
    [Table("FirmwareHexFile", Schema = "FenvatoEmbeddedDebMaker")]
    public class FirmwareHexFile
    {
        [Key]
        public int ID { get; set; }
    }
}
