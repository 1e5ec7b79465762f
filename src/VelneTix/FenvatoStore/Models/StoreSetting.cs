/*
 * Holds store-wide settings: here, the point rate and when it last changed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    [Table("StoreSetting", Schema = ("FenvatoStore"))]
    public class StoreSetting
    {
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// numeric(18,4) keeps four decimal places, for example 0.1234.
        /// </summary>
        [Required, Column(TypeName = "numeric(18,4)")]
        public decimal PointRate { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
