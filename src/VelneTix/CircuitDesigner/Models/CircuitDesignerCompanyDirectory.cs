/*
 * Maps one company-owned directory row in the CircuitDesigner schema for Entity Framework.
 * ParentID and Parent chain rows into a tree, CompanyID ties each node to a single company, and
 * CompanyCircuitMaps attaches circuit mappings to a node.
 */
using VelneTix.Fenvato.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.CircuitDesigner.Models
{
    [Table("CircuitDesignerCompanyDirectory",Schema = "CircuitDesigner")]
    public class CircuitDesignerCompanyDirectory
    {
        #region Properties

        [Key]
        public int ID { get; set; }
        [ForeignKey("Parent")]
        public int? ParentID { get; set; }
        [ForeignKey("Company")]
        public int CompanyID { get; set; }

        [Required,MinLength(3), MaxLength(150)]
        public string Name { get; set; }
        [Required]
        public Boolean IsDeleted { get; set; }

        #endregion

        #region Virtual Navigation

        public virtual CircuitDesignerCompanyDirectory Parent { get; set; }
        public virtual ICollection<CircuitDesignerCompanyDirectory> SubCircuitDesignerCompanyDirectories { get; set; }
        public virtual ICollection<CompanyCircuitMap> CompanyCircuitMaps { get; set; }

        public virtual Company Company { get; set; }

        #endregion
    }
}
