/*
 * Join row in the FenvatoEmbeddedDebMaker schema that maps one software version to one firmware
 * hex file.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoEmbeddedDebMaker.Models
{
    [Table("SoftwareVersionHexMap", Schema = "FenvatoEmbeddedDebMaker")]
    public class SoftwareVersionHexMap
    {
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// Both keys are non-nullable ints, so a map row cannot exist without both a version and a
        /// file, each paired with its navigation.
        /// </summary>
        [ForeignKey(nameof(SoftwareVersion))]
        public int SoftwareVersionID { get; set; }

        [ForeignKey(nameof(FirmwareHexFile))]
        public int FirmwareHexFileID { get; set; }

        public virtual SoftwareVersion SoftwareVersion { get; set; }
        public virtual FirmwareHexFile FirmwareHexFile { get; set; }
    }
}
