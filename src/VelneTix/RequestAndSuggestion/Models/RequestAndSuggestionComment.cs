/*
 * A user's comment on a RequestAndSuggestion item, stored in table RequestAndSuggestionComment.
 * Each row has its own integer ID and links to exactly one item and one user through required
 * foreign keys.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace VelneTix.RequestAndSuggestion.Models
{
    [Table("RequestAndSuggestionComment", Schema = "RequestAndSuggestion")]
    public class RequestAndSuggestionComment
    {
        [Key]
        public int ID { get; set; }// PK

        [Required]
        [ForeignKey("RequestAndSuggestion")]
        public int RequestAndSuggestionID { get; set; }// FK

        [Required]
        [ForeignKey("User")]
        public int UserID { get; set; }// FK

        [Required]
        public string Comment { get; set; }// requerido

        /// <summary>
        /// As a non-nullable value type, this holds DateTime.MinValue if it is never assigned.
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// True marks the comment as deleted while the row stays in the table.
        /// </summary>
        public bool IsDeleted { get; set; }

        // relaciones
        public virtual RequestAndSuggestion RequestAndSuggestion { get; set; }
        public virtual User User { get; set; }
    }
}
