using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoMarketingPlanning.Models;

/// <summary>
/// Maps the MarketingPlanningRentalTargetDetail table in the FenvatoMarketingPlanning schema, keyed
/// only by an int ID.
/// </summary>
[Table("MarketingPlanningRentalTargetDetail", Schema = "FenvatoMarketingPlanning")]
public class MarketingPlanningRentalTargetDetail
{
    [Key]
    public int ID { get; set; }
}
