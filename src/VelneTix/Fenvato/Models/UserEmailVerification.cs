/*
 * Maps rows of the Fenvato.UserEmailVerification table, each linking one user to a Guid
 * verification key and a status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.Fenvato.Models
{
    [Table("UserEmailVerification", Schema = "Fenvato")]
    public class UserEmailVerification
    {
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// The ForeignKey attribute ties this column to the User navigation property.
        /// </summary>
        [Required]
        [ForeignKey("User")]
        public int UserID { get; set; }
        [Required]
        public Guid VerificationKey { get; set; }
        [Required]
        public UserEmailVerificationStatus Status { get; set; }

        public virtual User User { get; set; }
    }
}
