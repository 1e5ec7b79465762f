/*
 * Maps a cargo row in the FenvatoReseller schema that must use one content template, with an
 * optional creating user and an optional updating user.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerCargo", Schema = "FenvatoReseller")]
public class ResellerCargo
{
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// Backs ResellerCargoContentTemplate.Cargos, so each cargo shows up in its template's
    /// collection.
    /// </summary>
    [Required]
    [ForeignKey(nameof(ContentTemplate))]
    public int ContentTemplateID { get; set; }

    [ForeignKey(nameof(CreateUser))]
    public int? CreateUserID { get; set; }

    [ForeignKey(nameof(UpdateUser))]
    public int? UpdateUserID { get; set; }

    public virtual ResellerCargoContentTemplate ContentTemplate { get; set; }

    public virtual User CreateUser { get; set; }

    public virtual User UpdateUser { get; set; }
}
