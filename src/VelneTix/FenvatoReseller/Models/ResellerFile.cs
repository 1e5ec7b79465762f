/*
 * Entity for FenvatoReseller.ResellerFile with two optional User links; its audit properties are
 * named CreateUser and UpdateUser, with CreateUserID and UpdateUserID, so queries must use these
 * names rather than the Created and Updated forms of sibling entities.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerFile", Schema = "FenvatoReseller")]
public class ResellerFile
{
    [Key]
    public int ID { get; set; }

    [ForeignKey(nameof(CreateUser))]
    public int? CreateUserID { get; set; }

    [ForeignKey(nameof(UpdateUser))]
    public int? UpdateUserID { get; set; }

    public virtual User CreateUser { get; set; }

    public virtual User UpdateUser { get; set; }
}
