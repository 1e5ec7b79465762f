/*
 * Records a share of a circuit tied to a user, identified by a SharedKey string of 3 to 300
 * characters and carrying a creation time and an expiration time.
 */
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.CircuitDesigner.Models
{
    [Table("SharedCircuit",Schema = "CircuitDesigner")]
    public class SharedCircuit
    {
        #region Properties

        [Key]
        public int ID { get; set; }
        [ForeignKey("User")]
        public int UserID { get; set; }
        [ForeignKey("Circuit")]
        public int CircuitID { get; set; }

        [Required,MinLength(3),MaxLength(300)]
        public string SharedKey { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateTime values, so a row created without setting them holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        [Required]
        public DateTime ExpirationDate { get; set; }
        [Required]
        public Boolean IsDeleted { get; set; }

        #endregion

        #region Virtual Navigation

        public virtual Circuit Circuit { get; set; }

        public virtual User User { get; set; }

        #endregion
    }
}
