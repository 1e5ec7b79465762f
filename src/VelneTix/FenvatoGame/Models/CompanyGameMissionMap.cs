/*
 * Maps a company mission map row in the FenvatoGame schema; CompanyID is required and paired with
 * the Company navigation.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoGame.Models
{
    [Table("CompanyGameMissionMap", Schema = "FenvatoGame")]
    public class CompanyGameMissionMap
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey(nameof(Company))]
        public int CompanyID { get; set; }

        public virtual Company Company { get; set; }
    }
}
