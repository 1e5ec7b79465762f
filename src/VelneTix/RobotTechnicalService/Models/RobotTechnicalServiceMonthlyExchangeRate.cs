/*
 * Stores a Currency rate for a given Year and Month, with audit fields for creation and the last
 * modification.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotTechnicalService.Models;

[Table("RobotTechnicalServiceMonthlyExchangeRate", Schema = "RobotTechnicalService")]
public class RobotTechnicalServiceMonthlyExchangeRate
{
    [Key]
    public int ID { get; set; }

    [Required]
    public int Year { get; set; }

    [Required]
    public int Month { get; set; }

    [Required]
    public Currency Currency { get; set; }

    /// <summary>
    /// numeric(18,4) allows 14 digits before the decimal point and 4 after it.
    /// </summary>
    [Required]
    [Column(TypeName = "numeric(18,4)")] 
    public decimal Rate { get; set; }

    public DateTime CreatedDate { get; set; }

    /// <summary>
    /// CreatedUser and ModifiedUser hold names as text of up to 200 characters, not foreign keys to
    /// User.
    /// </summary>
    [StringLength(200)]
    public string? CreatedUser { get; set; }

    public DateTime? ModifiedDate { get; set; }

    [StringLength(200)]
    public string? ModifiedUser { get; set; }
}
