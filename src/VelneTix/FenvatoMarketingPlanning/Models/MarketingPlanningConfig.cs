/*
 * Maps yearly planning settings: a year plus two average return figures.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoMarketingPlanning.Models;

[Table("MarketingPlanningConfig", Schema = "FenvatoMarketingPlanning")]
public class MarketingPlanningConfig
{
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// Because int is a value type, the column is non-nullable even without this attribute; a
    /// config left unset saves year 0.
    /// </summary>
    [Required]
    public int Year { get; set; }

    /// <summary>
    /// No column type is given, so decimal precision comes from the provider or model
    /// configuration.
    /// </summary>
    public decimal AvgDailyRentalReturn { get; set; }

    public decimal AvgRobotSalesReturn { get; set; }

    public bool IsDeleted { get; set; }
}
