/*
 * Maps the DrpStandardCost table in the DorleVel schema, holding a year and a deleted flag for
 * each row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorleVel.Models
{
    [Table("DrpStandardCost", Schema = "DorleVel")]
    public class DrpStandardCost
    {
        [Key]
        public int ID { get; set; }

        public int Year { get; set; }

        public bool IsDeleted { get; set; }
    }
}
