/*
 * Entity for table RobotOpenAiApiKey, holding at most one OpenAI API key row per robot. RobotID
 * serves as both the primary key and the foreign key to Robot.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace VelneTix.OpenAiApiKeyManager.Models
{
    [Table("RobotOpenAiApiKey", Schema = "OpenAiApiKeyManager")]
    public class RobotOpenAiApiKey
    {
        [Key]
        [ForeignKey("Robot")]
        public int RobotID { get; set; }// FK

        /// <summary>
        /// Non-nullable here, while the company-level key record declares ApiKeyID nullable.
        /// </summary>
        public string ApiKeyID { get; set; }

        public string? ServiceAccountID { get; set; }

        /// <summary>
        /// The key string itself may still be null.
        /// </summary>
        public string? ApiKey { get; set; }

        public RobotOpenAiApiKeyStatus Status { get; set; }

        public DateTime UpdateDate { get; set; }

        // relaciones
        public virtual Robot Robot { get; set; }
    }
}
