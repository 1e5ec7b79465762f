/*
 * Per-company OpenAI settings mapped to table CompanyOpenAiInfo in the OpenAiApiKeyManager schema,
 * with one row at most per company because CompanyID is both the primary key and the foreign key.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace VelneTix.OpenAiApiKeyManager.Models
{
    [Table("CompanyOpenAiInfo", Schema = "OpenAiApiKeyManager")]
    public class CompanyOpenAiInfo
    {
        [Key]
        [ForeignKey("Company")]
        public int CompanyID { get; set; }// FK

        public double MaxCost { get; set; }

        /// <summary>
        /// Declared non-nullable, unlike the optional key strings in the other two key entities.
        /// </summary>
        public string ProjectID { get; set; }

        public CompanyOpenAiInfoStatus Status { get; set; }

        public DateTime UpdateDate { get; set; }

        // relaciones
        public virtual Company Company { get; set; }
    }
}
