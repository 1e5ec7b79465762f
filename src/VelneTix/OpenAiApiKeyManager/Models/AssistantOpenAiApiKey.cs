/*
 * Entity mapped by data annotations to table AssistantOpenAiApiKey in the OpenAiApiKeyManager
 * schema. CompanyID is both primary key and foreign key to Company, so each company has at most
 * one row.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace VelneTix.OpenAiApiKeyManager.Models
{
    [Table("AssistantOpenAiApiKey", Schema = "OpenAiApiKeyManager")]
    public class AssistantOpenAiApiKey
    {
        [Key]
        [ForeignKey("Company")]
        public int CompanyID { get; set; }// FK

        public string? ApiKeyID { get; set; }

        public string? ServiceAccountID { get; set; }

        /// <summary>
        /// The key and its two ID strings are all nullable, so a row can exist with no key stored.
        /// </summary>
        public string? ApiKey { get; set; }

        public AssistantOpenAiApiKeyStatus Status { get; set; }

        public DateTime UpdateDate { get; set; }

        // relaciones
        public virtual Company Company { get; set; }
    }
}
