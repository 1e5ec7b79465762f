/*
 * Maps per-city counts of institutions, one integer per category. Each row hangs off a
 * MarketingPlanningCity and can optionally be tied to a User.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoMarketingPlanning.Models;

[Table("MarketingPlanningCityInfo", Schema = "FenvatoMarketingPlanning")]
public class MarketingPlanningCityInfo
{
    [Key]
    public int ID { get; set; }

    [ForeignKey(nameof(MarketingPlanningCity))]
    public int MarketingPlanningCityID { get; set; }

    /// <summary>
    /// This is nullable, so a row can exist without a linked user; when set, it must match an
    /// existing User key.
    /// </summary>
    [ForeignKey(nameof(User))]
    public int? UserID { get; set; }

    /// <summary>
    /// These are plain counts with no range attribute, so negative values are not rejected here.
    /// </summary>
    public int University { get; set; }

    public int College { get; set; }

    public int PrivateHospital { get; set; }

    public int HotelChain { get; set; }

    public int ScienceCenter { get; set; }

    public int Municipality { get; set; }

    public bool IsDeleted { get; set; }

    public virtual MarketingPlanningCity MarketingPlanningCity { get; set; }

    public virtual User User { get; set; }
}
