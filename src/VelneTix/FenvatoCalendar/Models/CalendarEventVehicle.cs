/*
 * Maps the CalendarEventVehicle table in the FenvatoCalendar schema; rows hold only an int key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoCalendar.Models
{
    [Table("CalendarEventVehicle", Schema = "FenvatoCalendar")]
    public class CalendarEventVehicle
    {
        [Key]
        public int ID { get; set; }
    }
}
