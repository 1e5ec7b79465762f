/*
 * Maps a circuit to a company and can also place it in a CircuitDesignerCompanyDirectory; Circuit
 * keeps a single reference back to this row.
 */
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.CircuitDesigner.Models
{
    [Table("CompanyCircuitMap",Schema = "CircuitDesigner")]
    public class CompanyCircuitMap
    {
        #region Properties

        [Key]
        public int ID { get; set; }
        /// <summary>
        /// This key is nullable, so a circuit can be mapped to a company with no directory;
        /// CompanyID and CircuitID are non-nullable and so required.
        /// </summary>
        [ForeignKey("CircuitDesignerCompanyDirectory")]
        public int? CircuitDesignerCompanyDirectoryID { get; set; }
        [ForeignKey("Company")]
        public int CompanyID { get; set; }
        [ForeignKey("Circuit")]
        public int CircuitID { get; set; }

        [Required]
        public Boolean IsDeleted { get; set; }

        #endregion

        #region Virtual Navigation

        public virtual CircuitDesignerCompanyDirectory CircuitDesignerCompanyDirectory { get; set; }
        public virtual Circuit Circuit { get; set; }
        public virtual Company Company { get; set; }

        #endregion
    }
}
