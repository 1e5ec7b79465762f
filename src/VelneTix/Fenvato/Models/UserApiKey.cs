/*
 * Maps rows of the Fenvato.UserApiKey table, each a named access and secret key pair owned by one
 * user, with a status, a deletion flag and a creation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.Fenvato.Models
{
    [Table("UserApiKey", Schema = "Fenvato")]
    public class UserApiKey
    {
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// The ForeignKey attribute ties this column to the User navigation property below.
        /// </summary>
        [Required]
        [ForeignKey("User")]
        public int UserID { get; set; }
        /// <summary>
        /// Validation accepts only names from 3 to 40 characters.
        /// </summary>
        [Required]
        [MinLength(3)]
        [MaxLength(40)]
        public string Name { get; set; }
        [Required]
        [MaxLength(300)]
        public string AccessKey { get; set; }
        [Required]
        [MaxLength(300)]
        public string SecretKey { get; set; }
        [Required]
        public UserApiKeyStatus Status { get; set; }
        [Required]
        public bool IsDeleted { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }
        public virtual User User { get; set; }
    }
}
