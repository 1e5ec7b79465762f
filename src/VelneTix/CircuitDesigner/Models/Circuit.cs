/*
 * Maps a circuit row in the CircuitDesigner schema, linking it to the users who created and last
 * updated it, to one company map row and one user map row, and to its robot types and share
 * records.
 */
using VelneTix.Fenvato.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.CircuitDesigner.Models
{
    [Table("Circuit",Schema="CircuitDesigner")]
    public class Circuit
    {
        #region Properties

        [Key]
        public int ID { get; set; }
        /// <summary>
        /// ForeignKey names the navigation property, so CreateUserID and UpdateUserID form two
        /// separate relationships to User; both are non-nullable ints, so every circuit needs both.
        /// </summary>
        [ForeignKey("CreateUser")]
        public int CreateUserID { get; set; }
        [ForeignKey("UpdateUser")]
        public int UpdateUserID { get; set; }

        [Required,MinLength(3),MaxLength(200)]
        public string Name { get; set; }
        [Required]
        public String Content { get; set; }
        public String Description { get; set; }
        [Required]
        public DateTime CerateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        [Required]
        public Boolean IsDeleted { get; set; }

        #endregion

        #region Virtual Navigation

        /// <summary>
        /// These are single references, not collections, so a circuit has at most one company map
        /// and one user map; the map row holds the CircuitID key.
        /// </summary>
        public virtual CompanyCircuitMap CompanyCircuitMap { get; set; }
        public virtual UserCircuitMap UserCircuitMap { get; set; }
        public virtual ICollection<CircuitRobotType> CircuitRobotTypes { get; set; }
        public virtual ICollection<SharedCircuit> SharedCircuits { get; set; }

        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }

        #endregion
    }
}
