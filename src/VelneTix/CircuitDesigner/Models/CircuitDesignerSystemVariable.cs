/*
 * Maps a named circuit designer system variable, pairing a display name of 3 to 200 characters
 * with a required variable string of at most 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.CircuitDesigner.Models
{
    [Table("CircuitDesignerSystemVariable",Schema = "CircuitDesigner")]
    public class CircuitDesignerSystemVariable
    {
        #region Properties

        [Key]
        public int ID { get; set; }

        [Required,MinLength(3),MaxLength(200)]
        public string Name { get; set; }
        [Required, MaxLength(100)]
        public string Variable { get; set; }
        public String Description { get; set; }
        [Required]
        public Boolean IsDeleted { get; set; }

        #endregion
    }
}
