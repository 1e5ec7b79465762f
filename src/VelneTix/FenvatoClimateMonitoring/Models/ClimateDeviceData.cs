/*
 * Maps the ClimateDeviceData table in the FenvatoClimateMonitoring schema; rows hold only an int
 * key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoClimateMonitoring.Models
{
    [Table("ClimateDeviceData", Schema = "FenvatoClimateMonitoring")]
    public class ClimateDeviceData
    {
        [Key]
        public int ID { get; set; }
    }
}
