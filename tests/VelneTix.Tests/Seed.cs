/*
 * Builds rows for tests. Robot inserts a company with one user, a robot, its model and the model's
 * type, and saves them at once so that their IDs are assigned before it returns. Payment only
 * builds an unsaved payment for the given company and user; the caller adds it and saves it.
 */
using VelneTix.Fenvato.Models;
using VelneTix.FenvatoPayment.Models;

namespace VelneTix.Tests;

// Rows that several tests need, built as the model joins them.
public static class Seed
{
    public static Robot Robot(FenvatoDBContext db)
    {
        // The N format gives 32 hex digits without hyphens, and the first 8 are taken, so repeated
        // calls on the same database get different names, emails and unique IDs.
        string tag = Guid.NewGuid().ToString("N")[..8];
        var company = new Company { Name = "Company " + tag, CreateDate = DateTime.UtcNow };
        company.Users = new List<User>
        {
            new User { UserName = "user" + tag, Password = "x", FullName = "Full Name", Email = tag + "@example.com", CreateDate = DateTime.UtcNow },
        };
        var robot = new Robot
        {
            Company = company, UniqueID = "UID-" + tag, Name = "Robot " + tag, Color = "white", CreateDate = DateTime.UtcNow,
            RobotModel = new RobotModel { Name = "Model " + tag, RobotType = new RobotType { Name = "Type " + tag } },
        };
        db.Robot.Add(robot);
        db.SaveChanges();
        return robot;
    }

    public static Payment Payment(Company company, User user, string orderId) => new Payment
    {
        Company = company, User = user, OrderId = orderId, CurrencyCode = "TRY", Price = 10, PaidPrice = 10, CreateDate = DateTime.UtcNow,
    };
}
