/*
 * Maps a circuit to a user and can also file it in a CircuitDesignerUserDirectory; Circuit keeps a
 * single UserCircuitMap reference back to this row.
 */
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.CircuitDesigner.Models
{
    [Table("UserCircuitMap",Schema = "CircuitDesigner")]
    public class UserCircuitMap
    {
        #region Properties

        [Key]
        public int ID { get; set; }
        /// <summary>
        /// This key is nullable, so the map can exist with no directory; UserID and CircuitID are
        /// non-nullable and so required.
        /// </summary>
        [ForeignKey("CircuitDesignerUserDirectory")]
        public int? CircuitDesignerUserDirectoryID { get; set; }
        [ForeignKey("User")]
        public int UserID { get; set; }
        [ForeignKey("Circuit")]
        public int CircuitID { get; set; }

        [Required]
        public Boolean IsDeleted { get; set; }

        #endregion

        #region Virtual Navigation

        public virtual CircuitDesignerUserDirectory CircuitDesignerUserDirectory { get; set; }
        public virtual Circuit Circuit { get; set; }
        public virtual User User { get; set; }

        #endregion
    }
}
