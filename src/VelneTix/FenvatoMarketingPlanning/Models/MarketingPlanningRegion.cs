/*
 * Maps a named region that groups MarketingPlanningRegionCode rows, which in turn group cities.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoMarketingPlanning.Models;

[Table("MarketingPlanningRegion", Schema = "FenvatoMarketingPlanning")]
public class MarketingPlanningRegion
{
    [Key]
    public int ID { get; set; }

    [Required]
    public string Name { get; set; }

    /// <summary>
    /// This marks the row as deleted instead of removing it, so codes that reference the region
    /// keep a valid key.
    /// </summary>
    public bool IsDeleted { get; set; }

    public virtual ICollection<MarketingPlanningRegionCode> Codes { get; set; }
}
