/*
 * Entity for a visit point: its location as city, district, address and coordinates held as
 * strings, its company, its robot and optional vehicle, its planned and actual dates, and its job
 * type and priority. Personnel rows for the visit hang off the DrpVisitPointPersonels collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using VelneTix.Fenvato.Models;

namespace DorleVel;

public class DrpVisitPoint
{
    [Key]
    public int ID { get; set; }
    public string? City { get; set; }
    public string? District { get; set; }
    public string? Address { get; set; }
    public string? Latitude { get; set; }
    public string? Longitude { get; set; }
    public int? CompanyID { get; set; }
    public string? CompanyName { get; set; }
    /// <summary>
    /// RobotID is non-nullable, so every visit point needs a robot, while VehicleID may stay null
    /// when no vehicle is assigned.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Robot")]
    public int RobotID { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Vehicle")]
    public int? VehicleID { get; set; }
    public DateTime? JobStartDate { get; set; }
    public DateTime? JobEndDate { get; set; }
    public DateTime? ScheduledDate { get; set; }
    public DateTime? ScheduledEndDate { get; set; }
    public int? WorkDurationMinutes { get; set; }
    public int MaxDays { get; set; }
    public JobType Type { get; set; }
    public PriortyType Priorty { get; set; }
    public DateTime CreatedDate { get; set; }
    public DateTime UpdatedDate { get; set; }
    public int Status { get; set; }
    public bool IsDeleted { get; set; }

    public virtual Robot Robot { get; set; }
    public virtual DrpVehicle? Vehicle { get; set; }
    public virtual ICollection<DrpVisitPointPersonel>? DrpVisitPointPersonels { get; set; }
}

/// <summary>
/// Members take the values 0 to 3 in declaration order, so reordering or inserting members changes
/// what any stored number means.
/// </summary>
public enum JobType
{
    Rental,
    Sales,
    TechnicalService,
    PotentialCustomer
}

public enum PriortyType
{
    Low,
    Medium,
    High
}
