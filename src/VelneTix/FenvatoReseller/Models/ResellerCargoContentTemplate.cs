/*
 * Maps a named content template for reseller cargo in the FenvatoReseller schema, with optional
 * creating and updating users and an IsDeleted flag.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerCargoContentTemplate", Schema = "FenvatoReseller")]
public class ResellerCargoContentTemplate
{
    [Key]
    public int ID { get; set; }

    public string Name { get; set; }

    [ForeignKey(nameof(CreateUser))]
    public int? CreateUserID { get; set; }

    [ForeignKey(nameof(UpdateUser))]
    public int? UpdateUserID { get; set; }

    [Required]
    public bool IsDeleted { get; set; }

    public virtual User CreateUser { get; set; }

    public virtual User UpdateUser { get; set; }

    /// <summary>
    /// Inverse of ResellerCargo.ContentTemplate, holding the cargo rows whose ContentTemplateID
    /// points here.
    /// </summary>
    public virtual ICollection<ResellerCargo> Cargos { get; set; }
}
