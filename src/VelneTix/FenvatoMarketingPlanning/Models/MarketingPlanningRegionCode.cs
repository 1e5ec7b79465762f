/*
 * Maps one code of a marketing planning region, with an IsDeleted flag; every code must belong to
 * a region.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoMarketingPlanning.Models;

[Table("MarketingPlanningRegionCode", Schema = "FenvatoMarketingPlanning")]
public class MarketingPlanningRegionCode
{
    [Key]
    public int ID { get; set; }

    [ForeignKey(nameof(MarketingPlanningRegion))]
    public int MarketingPlanningRegionID { get; set; }

    /// <summary>
    /// Code must not be null and is capped at 32 characters by the column length.
    /// </summary>
    [Required]
    [MaxLength(32)]
    public string Code { get; set; }

    public bool IsDeleted { get; set; }

    public virtual MarketingPlanningRegion MarketingPlanningRegion { get; set; }
}
