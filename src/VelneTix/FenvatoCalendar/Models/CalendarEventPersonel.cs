/*
 * Maps the CalendarEventPersonel table in the FenvatoCalendar schema; rows hold only an int key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoCalendar.Models
{
    [Table("CalendarEventPersonel", Schema = "FenvatoCalendar")]
    public class CalendarEventPersonel
    {
        [Key]
        public int ID { get; set; }
    }
}
