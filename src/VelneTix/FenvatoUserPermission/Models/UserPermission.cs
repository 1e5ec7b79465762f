/*
 * Entity Framework entity joining a user to a permission, stored in
 * FenvatoUserPermission.UserPermission, with a flag for whether the permission applies.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoUserPermission.Models
{
    [Table("UserPermission", Schema = "FenvatoUserPermission")]
    public class UserPermission
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("User")]
        public int UserID { get; set; }

        [ForeignKey("Permission")]
        public int PermissionID { get; set; }

        /// <summary>
        /// Because the grant is a flag, a row can exist with IsPermission false; no uniqueness on
        /// the user and permission pair is declared here.
        /// </summary>
        public bool IsPermission { get; set; }

        public virtual User User { get; set; }
        public virtual Permission Permission { get; set; }
    }
}
