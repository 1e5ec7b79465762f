/*
 * Join entity linking one visit point to one user through their ID columns.
 */
using System.ComponentModel.DataAnnotations;
using VelneTix.Fenvato.Models;

namespace DorleVel;

public class DrpVisitPointPersonel
{
    [Key]
    public int ID { get; set; }
    /// <summary>
    /// The attribute string must match the navigation property name below; renaming either one
    /// breaks the mapping.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("DrpVisitPoint")]
    public int VisitPointID { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("User")]
    public int PersonelID { get; set; }

    public virtual DrpVisitPoint DrpVisitPoint { get; set; }
    public virtual User? User { get; set; }
}
