/*
 * Maps a kind of designer package, with its icon name, content, allowed input and output
 * direction, and flags; packages point to it through their type key and are listed in
 * CircuitDesignerPackages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.CircuitDesigner.Models
{
    [Table("CircuitDesignerPackageType",Schema = "CircuitDesigner")]
    public class CircuitDesignerPackageType
    {
        #region Properties

        [Key]
        public int ID { get; set; }

        [Required,MinLength(3),MaxLength(200)]
        public string Name { get; set; }
        [MaxLength(200)]
        public string IconName { get; set; } //<i class="bi bi-alarm-fill text-center" style="font-size: 2rem"></i>
        public String Description { get; set; }
        [Required]
        public String Content { get; set; }
        /// <summary>
        /// The enum has no explicit values, so IO is 0, InputOnly 1 and OutputOnly 2; reordering
        /// its members changes those numbers.
        /// </summary>
        [Required]
        public CircuitDesignerPackageTypeIoType IoType { get; set; }
        /// <summary>
        /// IsIconOnly and IsUnique are non-nullable bools, so they default to false when not set.
        /// </summary>
        [Required]
        public Boolean IsIconOnly { get; set; }
        [Required]
        public Boolean IsUnique { get; set; }
        [Required]
        public Boolean IsDeleted { get; set; }

        #endregion

        #region Virtual Navigation

        public virtual ICollection<CircuitDesignerPackage> CircuitDesignerPackages { get; set; }

        #endregion
    }

	public enum CircuitDesignerPackageTypeIoType
	{
		IO,
		InputOnly,
		OutputOnly
	}
}
