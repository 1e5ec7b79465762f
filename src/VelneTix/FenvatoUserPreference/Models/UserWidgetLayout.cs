/*
 * Entity Framework entity holding one widget layout per user in
 * FenvatoUserPreference.UserWidgetLayout, with creation and update times.
 */
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoUserPreference.Models
{
    [Table("UserWidgetLayout", Schema = "FenvatoUserPreference")]
    public class UserWidgetLayout
    {
        /// <summary>
        /// UserID is both primary key and foreign key, so each user has at most one layout row.
        /// </summary>
        [Key]
        [ForeignKey("User")]
        public int UserID { get; set; }
        /// <summary>
        /// Stored in a jsonb column, so the string must be valid JSON when saved.
        /// </summary>
        [Required]
        [Column(TypeName = "jsonb")]
        public string Layout { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }
        [Required]
        public DateTime UpdateDate { get; set; }

        public virtual User User { get; set; }
    }
}
