/*
 * Entity Framework entity recording one favorite menu of a user, stored in
 * FenvatoUserPreference.UserFavoriteMenu, with a sort position and creation time.
 */
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoUserPreference.Models
{
    [Table("UserFavoriteMenu", Schema = "FenvatoUserPreference")]
    public class UserFavoriteMenu
    {
        [Key]
        public int ID { get; set; }
        [Required]
        [ForeignKey("User")]
        public int UserID { get; set; }
        [Required]
        [ForeignKey("MenuDefinition")]
        public int MenuDefinitionID { get; set; }
        /// <summary>
        /// SortOrder has no unique constraint here, so two favorites of the same user may share a
        /// position.
        /// </summary>
        [Required]
        public int SortOrder { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }

        public virtual User User { get; set; }
        public virtual MenuDefinition MenuDefinition { get; set; }
    }
}
