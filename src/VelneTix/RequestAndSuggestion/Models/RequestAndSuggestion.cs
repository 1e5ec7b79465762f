/*
 * Maps a submitted request or suggestion message to the RequestAndSuggestion table in the schema
 * of the same name. It holds the sender's details, the title and text, client metadata, optional
 * links to the submitting and updating users, and its comments.
 */
using VelneTix.Fenvato.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RequestAndSuggestion.Models
{
    [Table("RequestAndSuggestion", Schema = "RequestAndSuggestion")]
    public class RequestAndSuggestion
    {
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// Nullable, so a message can exist with no linked User; FullName and Email still record
        /// the sender.
        /// </summary>
        [ForeignKey("User")]
        public int? UserID { get; set; }

        [ForeignKey("UpdateUser")]
        public int? UpdateUserID { get; set; }

        /// <summary>
        /// Plain-text name copies capped at 50 characters; the model does not refresh them when the
        /// linked user's name changes.
        /// </summary>
        [MaxLength(50)]
        public string CreateUserFullName { get; set; }

        [MaxLength(50)]
        public string UpdateUserFullName { get; set; }

        /// <summary>
        /// EF Core ignores DefaultValue here as well, so a new row holds the enum's zero member
        /// unless Status is set.
        /// </summary>
        [Required]
        [DefaultValue(RequestAndSuggestionStatus.NewMessage)]
        public RequestAndSuggestionStatus Status { get; set; }




        [Required]
        [MaxLength(50)]
        public string FullName { get; set; }

        [Required]
        [MaxLength(50)]
        public string Email { get; set; }

        [MaxLength(30)]
        public string Phone { get; set; }

        [MaxLength(50)]
        public string CountryName { get; set; }

        [MaxLength(50)]
        public string CityName { get; set; }

        [MaxLength(50)]
        public string DepartmentName { get; set; }




        [Required]
        [MaxLength(300)]
        public string Title { get; set; }

        /// <summary>
        /// Has no MaxLength, so this model places no length limit on the column.
        /// </summary>
        public string Description { get; set; }

        // IP / User-Agent / Konum
        [MaxLength(45)]
        public string IpAddress { get; set; }

        [MaxLength(200)]
        public string Location { get; set; }

        [MaxLength(50)]
        public string OsName { get; set; }

        [MaxLength(50)]
        public string BrowserName { get; set; }

        [MaxLength(250)]
        public string SourceDomain { get; set; }




        /// <summary>
        /// Non-nullable without [Required], so an unset value is saved as DateTime.MinValue.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// Starts as false on a new instance, and reading code has to check it itself.
        /// </summary>
        public bool IsDeleted { get; set; }

        public virtual User User { get; set; }
        public virtual User UpdateUser { get; set; }
        public virtual ICollection<RequestAndSuggestionComment> RequestAndSuggestionComments { get; set; }
    }
}
