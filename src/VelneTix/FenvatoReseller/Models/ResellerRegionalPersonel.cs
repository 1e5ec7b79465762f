/*
 * Maps a regional staff member for resellers. Each row links to a User, may sit under a parent in
 * a tree, and owns scope rows that define its coverage, with audit fields for who created or
 * changed it.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerRegionalPersonel", Schema = "FenvatoReseller")]
public class ResellerRegionalPersonel
{
    [Key]
    public int ID { get; set; }

    [Required]
    [ForeignKey(nameof(User))]
    public int UserID { get; set; }

    /// <summary>
    /// This is nullable, so root members have no parent; Parent and Children are the two ends of
    /// this same self-relationship.
    /// </summary>
    [ForeignKey(nameof(Parent))]
    public int? ParentID { get; set; }

    /// <summary>
    /// There is no Required attribute on this string, so whether the column accepts null depends on
    /// the project's nullable-reference setting.
    /// </summary>
    [MaxLength(100)]
    public string Definition { get; set; }

    [Required]
    public bool IsActive { get; set; }

    /// <summary>
    /// This is separate from IsActive, so the flag can be set while this date is still null.
    /// </summary>
    public DateTime? ActivationDate { get; set; }

    [Required]
    public DateTime CreateDate { get; set; }

    /// <summary>
    /// Three navigations point to User, so each key names its navigation explicitly; otherwise EF
    /// Core cannot match keys to relationships.
    /// </summary>
    [ForeignKey(nameof(CreatedUser))]
    public int? CreatedUserID { get; set; }

    public DateTime? UpdateDate { get; set; }

    [ForeignKey(nameof(UpdatedUser))]
    public int? UpdatedUserID { get; set; }

    public bool IsDeleted { get; set; }

    public virtual User User { get; set; }

    public virtual User CreatedUser { get; set; }

    public virtual User UpdatedUser { get; set; }

    public virtual ResellerRegionalPersonel Parent { get; set; }

    public virtual ICollection<ResellerRegionalPersonel> Children { get; set; }

    public virtual ICollection<ResellerRegionalPersonelScope> Scopes { get; set; }
}
