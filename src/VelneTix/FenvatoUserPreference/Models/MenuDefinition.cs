/*
 * Entity Framework entity for a menu entry users can mark as a favorite, stored in
 * FenvatoUserPreference.MenuDefinition, with key, name, path and an active flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoUserPreference.Models
{
    [Table("MenuDefinition", Schema = "FenvatoUserPreference")]
    public class MenuDefinition
    {
        [Key]
        public int ID { get; set; }
        [Required]
        [MaxLength(100)]
        public string Key { get; set; }
        [Required]
        [MaxLength(100)]
        public string Name { get; set; }
        [Required]
        [MaxLength(200)]
        public string Path { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// New instances start active through the property initializer unless IsActive is set to
        /// false before saving.
        /// </summary>
        [Required]
        public bool IsActive { get; set; } = true;

        public virtual ICollection<UserFavoriteMenu> UserFavoriteMenus { get; set; }
    }
}
