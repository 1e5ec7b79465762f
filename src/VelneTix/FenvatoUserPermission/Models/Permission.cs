/*
 * Maps a permission record in the FenvatoUserPermission schema, forming a tree through a nullable
 * parent key and linking to user permission entries.
 */
using VelneTix.Fenvato.Models;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoUserPermission.Models
{
    [Table("Permission", Schema = "FenvatoUserPermission")]
    public class Permission
    {
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// A null value marks a top-level permission with no Parent.
        /// </summary>
        [ForeignKey("Parent")]
        public int? ParentID { get; set; }

        /// <summary>
        /// Name must be present and at most 60 characters, so longer names fail validation.
        /// </summary>
        [Required]
        [MaxLength(60)]
        public string Name { get; set; }

        public string Controller { get; set; }
        public string Action { get; set; }
        public string Frontend { get; set; }
        public string[] Tags { get; set; }
        public UserType[] UserTypes { get; set; }

        public virtual Permission Parent { get; set; }
        public virtual ICollection<Permission> SubPermissions { get; set; }
        public virtual ICollection<UserPermission> UserPermissions { get; set; }
    }
}
