/*
 * Describes a package category for Entity Framework as a self-referencing tree in the
 * CircuitDesigner schema. Each node may hold subcategories and CircuitDesignerPackages, and also
 * carries an integer RowIndex and an IsDeleted flag.
 */
using VelneTix.Fenvato.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.CircuitDesigner.Models
{
    [Table("CircuitDesignerPackageCategory",Schema = "CircuitDesigner")]
    public class CircuitDesignerPackageCategory
    {
        #region Properties

        [Key]
        public int ID { get; set; }
        [ForeignKey("Parent")]
        public int? ParentID { get; set; }

        /// <summary>
        /// Validation rejects names shorter than 3 or longer than 40 characters, so a 41-character
        /// name fails while a 3-character name passes.
        /// </summary>
        [Required,MinLength(3),MaxLength(40)]
        public string Name { get; set; }
        public int RowIndex { get; set; }
        [Required]
        public Boolean IsDeleted { get; set; }

        #endregion

        #region Virtual Navigation

        public virtual CircuitDesignerPackageCategory Parent { get; set; }
        public virtual ICollection<CircuitDesignerPackageCategory> SubCircuitDesignerPackageCategories { get; set; }
        public virtual ICollection<CircuitDesignerPackage> CircuitDesignerPackages { get; set; }

        #endregion
    }
}
