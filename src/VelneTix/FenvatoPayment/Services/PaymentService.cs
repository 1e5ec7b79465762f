/*
 * Wraps the database context and exposes the payment table as a queryable source for callers to
 * filter and project.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix.FenvatoPayment.Models;
using System.Linq;

namespace VelneTix.FenvatoPayment.Services;

public class PaymentService
{
    private readonly FenvatoDBContext dbContext;

    public PaymentService(FenvatoDBContext dbContext)
    {
        this.dbContext = dbContext;
    }

    /// <summary>
    /// Each access returns the context's set; queries built on it run against the database only
    /// when enumerated.
    /// </summary>
    public IQueryable<Payment> Payment { get => dbContext.Payment; }
}
