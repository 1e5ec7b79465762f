/*
 * Maps a reusable circuit designer package that belongs to one category and one type, and lists
 * its supported robot types through CircuitDesignerPackageRobotType join rows.
 */
using VelneTix.Fenvato.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.CircuitDesigner.Models
{
    [Table("CircuitDesignerPackage",Schema = "CircuitDesigner")]
    public class CircuitDesignerPackage
    {
        #region Properties

        [Key]
        public int ID { get; set; }
        [ForeignKey("CircuitDesignerPackageCategory")]
        public int CircuitDesignerPackageCategoryID { get; set; }
        [ForeignKey("CircuitDesignerPackageType")]
        public int CircuitDesignerPackageTypeID { get; set; }

        /// <summary>
        /// MinLength is only checked when validation runs, while MaxLength also limits the column
        /// to 200 characters.
        /// </summary>
        [Required,MinLength(3),MaxLength(200)]
        public string Name { get; set; }
        [Required]
        public String Content { get; set; }
        public String Description { get; set; }
        /// <summary>
        /// RowIndex has no annotation, so it is a non-nullable int that defaults to 0 when not set.
        /// </summary>
        public int RowIndex { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }
        [Required]
        public Boolean IsDeleted { get; set; }

        #endregion

        #region Virtual Navigation

        public virtual CircuitDesignerPackageCategory CircuitDesignerPackageCategory { get; set; }
        public virtual CircuitDesignerPackageType CircuitDesignerPackageType { get; set; }
        public virtual ICollection<CircuitDesignerPackageRobotType> CircuitDesignerPackageRobotTypes { get; set; }

        #endregion
    }
}
