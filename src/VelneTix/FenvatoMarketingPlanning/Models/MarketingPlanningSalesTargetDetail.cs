using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoMarketingPlanning.Models;

/// <summary>
/// Maps the MarketingPlanningSalesTargetDetail table in the FenvatoMarketingPlanning schema, keyed
/// only by an int ID.
/// </summary>
[Table("MarketingPlanningSalesTargetDetail", Schema = "FenvatoMarketingPlanning")]
public class MarketingPlanningSalesTargetDetail
{
    [Key]
    public int ID { get; set; }
}
