/*
 * Maps the CalendarEventRobot table in the FenvatoCalendar schema; rows hold only an int key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoCalendar.Models
{
    [Table("CalendarEventRobot", Schema = "FenvatoCalendar")]
    public class CalendarEventRobot
    {
        [Key]
        public int ID { get; set; }
    }
}
