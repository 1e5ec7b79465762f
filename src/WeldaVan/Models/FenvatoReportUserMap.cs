/*
 * Links one user to one report as a row of FenvatoReportUserMap, so a report can be tied to many
 * users and a user to many reports.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace WeldaVan.Models
{
    [Table("FenvatoReportUserMap", Schema = "WeldaVan")]
    public class FenvatoReportUserMap
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("FenvatoReport")]
        public int FenvatoReportID { get; set; }

        [ForeignKey("User")]

        public int UserID { get; set; }


        public virtual FenvatoReport FenvatoReport { get; set; }

        public virtual User User { get; set; }

    }
}
