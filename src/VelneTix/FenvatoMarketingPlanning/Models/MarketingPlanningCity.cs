/*
 * Maps a city row in the FenvatoMarketingPlanning schema. Each city belongs to a
 * MarketingPlanningRegionCode, can point to a parent city, and owns a collection of
 * MarketingPlanningCityInfo rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoMarketingPlanning.Models;

[Table("MarketingPlanningCity", Schema = "FenvatoMarketingPlanning")]
public class MarketingPlanningCity
{
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// The attribute names the navigation at the bottom of the class, so EF Core uses this column
    /// as the foreign key to the region code.
    /// </summary>
    [ForeignKey(nameof(MarketingPlanningRegionCode))]
    public int MarketingPlanningRegionCodeID { get; set; }

    [Required]
    [MaxLength(50)]
    public string CityName { get; set; }

    public long CityPopulation { get; set; }

    [MaxLength(2)]
    public string PlateCode { get; set; }

    public int ResellerCounter { get; set; }

    /// <summary>
    /// This is nullable, so a city may have no parent; EF Core pairs it with the Parent navigation
    /// by name.
    /// </summary>
    public int? ParentID { get; set; }

    public bool IsDeleted { get; set; }

    public virtual MarketingPlanningRegionCode MarketingPlanningRegionCode { get; set; }

    public virtual MarketingPlanningCity Parent { get; set; }

    public virtual ICollection<MarketingPlanningCityInfo> MarketingPlanningCityInfos { get; set; }
}
