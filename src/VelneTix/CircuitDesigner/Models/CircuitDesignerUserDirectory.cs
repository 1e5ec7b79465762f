/*
 * Maps one user-owned directory row in the CircuitDesigner schema for Entity Framework, in the
 * same shape as the company directory. Parent links nodes into a tree, UserID ties each node to a
 * single user, and UserCircuitMaps attaches circuit mappings to a node.
 */
using VelneTix.Fenvato.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.CircuitDesigner.Models
{
    [Table("CircuitDesignerUserDirectory",Schema = "CircuitDesigner")]
    public class CircuitDesignerUserDirectory
    {   
        #region Properties

        [Key]
        public int ID { get; set; }
        [ForeignKey("Parent")]
        public int? ParentID { get; set; }
        [ForeignKey("User")]
        public int UserID { get; set; }

        /// <summary>
        /// Name must be 3 to 150 characters, so a 2-character name fails validation.
        /// </summary>
        [Required,MinLength(3), MaxLength(150)]
        public string Name { get; set; }
        [Required]
        public Boolean IsDeleted { get; set; }

        #endregion

        #region Virtual Navigation

        public virtual CircuitDesignerUserDirectory Parent { get; set; }
        public virtual ICollection<CircuitDesignerUserDirectory> SubCircuitDesignerUserDirectories { get; set; }
        public virtual ICollection<UserCircuitMap> UserCircuitMaps { get; set; }

        public virtual User User { get; set; }

        #endregion
    }
}
