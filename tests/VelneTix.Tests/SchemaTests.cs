/*
 * Round-trips entities through the database behind DatabaseFixture to check how the model is
 * mapped. It covers relationships and cascades, collection columns, database-side defaults, a rule
 * on offers per visit point, the size of the IP address column and the checks on monthly exchange
 * rates. Most tests write with one context and read with a fresh one. That way the assertions see
 * what the database stored, not the objects still held by the first context's change tracker.
 */
using DorleVel.Models;
using Microsoft.EntityFrameworkCore;
using VelneTix.Fenvato.Models;
using VelneTix.FenvatoPayment.Models;
using VelneTix.FenvatoRobotProduct.Models;
using VelneTix.FenvatoUserPermission.Models;
using VelneTix.RobotDepartmentTracking.Models;
using VelneTix.RobotTechnicalService.Models;
using Xunit;

namespace VelneTix.Tests;

/// <summary>
/// Tests in the xUnit collection named Database share one DatabaseFixture and do not run in
/// parallel with each other.
/// </summary>
[Collection("Database")]
public class SchemaTests
{
    private readonly DatabaseFixture fixture;

    public SchemaTests(DatabaseFixture fixture) => this.fixture = fixture;

    [Fact]
    public void GraphJoinedByTheModelRoundTrips()
    {
        // The keys are copied out before the first context is disposed, so that later contexts can
        // look the rows up by ID.
        int companyId, paymentId;
        using (var db = fixture.NewContext())
        {
            // Seed.Robot has already saved the robot, company and user, so the tracking and the
            // payment below point at tracked rows.
            var robot = Seed.Robot(db);
            var user = robot.Company.Users.First();
            var entry = new Department { Name = "Assembly" };
            var outgoing = new Department { Name = "Testing" };
            // Both departments are new, so this one SaveChanges inserts them together with the
            // tracking row that refers to each through its own navigation.
            db.RobotDepartmentTracking.Add(new RobotDepartmentTracking.Models.RobotDepartmentTracking
            {
                Robot = robot, User = user, Department = entry, OutgoingDepartment = outgoing,
                Status = RobotDepartmentTrackingStatus.Entry, CreateDate = DateTime.UtcNow,
            });
            var payment = Seed.Payment(robot.Company, user, "order-graph");
            payment.Billing = new PaymentBilling { Name = "Billing name" };
            db.Payment.Add(payment);
            db.SaveChanges();
            companyId = robot.CompanyID;
            paymentId = payment.ID;
        }

        using (var db = fixture.NewContext())
        {
            // The two departments are loaded through separate includes, and their names differ.
            // The asserts below therefore fail if both navigations resolve through the same
            // foreign key.
            var company = db.Company
                .Include(c => c.Users)
                .Include(c => c.Robots).ThenInclude(r => r.RobotModel)
                .Include(c => c.Robots).ThenInclude(r => r.RobotDepartmentTrackings).ThenInclude(t => t.Department)
                .Include(c => c.Robots).ThenInclude(r => r.RobotDepartmentTrackings).ThenInclude(t => t.OutgoingDepartment)
                .Single(c => c.ID == companyId);
            var tracking = company.Robots.Single().RobotDepartmentTrackings.Single();
            Assert.Equal("Assembly", tracking.Department.Name);
            Assert.Equal("Testing", tracking.OutgoingDepartment.Name);
            Assert.Equal(company.Users.Single().ID, tracking.UserID);
            // The tracking must appear in the inverse collection of the outgoing department, which
            // checks that OutgoingDepartment is paired with OutgoingRobotDepartmentTrackings.
            Assert.Contains(tracking, db.Department.Single(d => d.ID == tracking.OutgoingDepartmentID).OutgoingRobotDepartmentTrackings);
            Assert.Equal("Billing name", db.Payment.Include(p => p.Billing).Single(p => p.ID == paymentId).Billing.Name);

            // Removing the payment must also remove its billing row; the last context checks that
            // no billing row is left for this payment ID.
            db.Payment.Remove(db.Payment.Single(p => p.ID == paymentId));
            db.SaveChanges();
        }

        using (var db = fixture.NewContext())
            Assert.False(db.PaymentBilling.Any(b => b.PaymentID == paymentId));
    }

    [Fact]
    public void ConvertedColumnsRoundTrip()
    {
        int versionId, permissionId, productId;
        using (var db = fixture.NewContext())
        {
            var user = Seed.Robot(db).Company.Users.First();
            // Distros, Tags, UserTypes and VisiblePanelTypes are collections, and each must come
            // back from a fresh context equal to what was written, in the same order.
            var version = new SoftwareVersion
            {
                Software = new Software { Name = "Navigator", SoftwareCategory = new SoftwareCategory { Name = "Robot" } },
                UploadUser = user, Version = "1.0.0", FilePath = "f", PackageName = "p", PackageArchitecture = "arm64",
                RepoPath = "r", FileSize = "1 MB", UploadDate = DateTime.UtcNow,
                Distros = new List<SoftwareVersionDistro> { SoftwareVersionDistro.Jammy },
            };
            var permission = new Permission
            {
                Name = "Robots", Tags = new[] { "robot", "list" },
                UserTypes = new[] { UserType.Admin, UserType.Technician },
            };
            var product = new RobotProduct
            {
                ProductName = "Rental robot",
                VisiblePanelTypes = new[] { RobotProductPanelType.SalesPanel, RobotProductPanelType.BDHSPanel },
            };
            db.AddRange(version, permission, product);
            db.SaveChanges();
            (versionId, permissionId, productId) = (version.ID, permission.ID, product.ID);
        }

        using (var db = fixture.NewContext())
        {
            var version = db.SoftwareVersion.Single(v => v.ID == versionId);
            Assert.Equal(new[] { SoftwareVersionDistro.Jammy }, version.Distros);
            // The list is changed in place, not reassigned; the third context shows whether this
            // change alone was detected and written.
            version.Distros.Add(SoftwareVersionDistro.Noble);
            db.SaveChanges();

            var permission = db.Permission.Single(p => p.ID == permissionId);
            Assert.Equal(new[] { "robot", "list" }, permission.Tags);
            Assert.Equal(new[] { UserType.Admin, UserType.Technician }, permission.UserTypes);
            Assert.Equal(new[] { RobotProductPanelType.SalesPanel, RobotProductPanelType.BDHSPanel },
                db.RobotProduct.Single(p => p.ID == productId).VisiblePanelTypes);
        }

        using (var db = fixture.NewContext())
            Assert.Equal(new[] { SoftwareVersionDistro.Jammy, SoftwareVersionDistro.Noble },
                db.SoftwareVersion.Single(v => v.ID == versionId).Distros);
    }

    [Fact]
    public void DatabaseDefaultsApply()
    {
        using var db = fixture.NewContext();
        var robot = Seed.Robot(db);
        // The offer sets no properties at all, so its IntermediaryTitle can only come from a
        // database default.
        var offer = new RobotOffer();
        var process = new RobotTechnicalServiceProcess
        {
            RobotTechnicalServiceRequest = new RobotTechnicalServiceRequest
            {
                Robot = robot, User = robot.Company.Users.First(), Title = "Noise", CreateDate = DateTime.UtcNow,
            },
            User = robot.Company.Users.First(), ChangingPartStockCode = "S-1", ChangingPart = "Wheel", Piece = 1,
        };
        db.AddRange(offer, process);
        db.SaveChanges();

        // A second context reads the rows back, because the first one still holds the objects
        // exactly as the test built them.
        using var read = fixture.NewContext();
        Assert.Equal("Sample Corporation", read.RobotOffer.Single(o => o.Id == offer.Id).IntermediaryTitle);
        var created = read.RobotTechnicalServiceProcess.Single(p => p.ID == process.ID).CreateDate;
        // CreateDate is never set on the process, so its value comes from the database; the
        // ten-minute window allows for the database clock and the test clock differing.
        Assert.InRange(created, DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddMinutes(5));
        // Status is never set on the request either, and Submitted is expected as its stored
        // default.
        Assert.Equal(RequestStatus.Submitted, read.RobotTechnicalServiceRequest.Single(r => r.ID == process.RobotTechnicalServiceRequestID).Status);
    }

    [Fact]
    public void SecondOfferOnAVisitPointIsRefusedUntilTheFirstIsDeleted()
    {
        int visitPointId, firstId;
        using (var db = fixture.NewContext())
        {
            // The visit point is inserted together with the first offer, and its generated ID is
            // read back for the second offer.
            var first = new RobotOffer { DrpVisitPoint = new DrpVisitPoint { City = "Ankara" } };
            db.RobotOffer.Add(first);
            db.SaveChanges();
            (visitPointId, firstId) = (first.DrpVisitPointID.Value, first.Id);
        }

        using (var db = fixture.NewContext())
        {
            db.RobotOffer.Add(new RobotOffer { DrpVisitPointID = visitPointId });
            // A second offer on a visit point that already has a live offer is refused when saved.
            Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        }

        using (var db = fixture.NewContext())
        {
            // Soft-deleting the first offer and adding the new one go into a single SaveChanges,
            // and that save must succeed.
            db.RobotOffer.Single(o => o.Id == firstId).IsDeleted = true;
            db.RobotOffer.Add(new RobotOffer { DrpVisitPointID = visitPointId });
            db.SaveChanges();
            // The count of 2 includes the soft-deleted first offer, so this query is not limited
            // to live rows.
            Assert.Equal(2, db.RobotOffer.Count(o => o.DrpVisitPointID == visitPointId));
        }
    }

    [Fact]
    public void RequestFromAFullLengthIpv6AddressIsStored()
    {
        using var db = fixture.NewContext();
        // The address is written out in full, as eight groups of four hex digits, which is 39
        // characters. The column must therefore hold at least that many.
        db.RequestAndSuggestion.Add(new RequestAndSuggestion.Models.RequestAndSuggestion
        {
            FullName = "Full Name", Email = "a@example.com", Title = "Noise", IpAddress = "2001:0db8:85a3:0000:0000:8a2e:0370:7334",
            CreateDate = DateTime.UtcNow,
        });
        db.SaveChanges();
    }

    /// <summary>
    /// Month 13 and a zero rate must be refused at save time, while month 1 with a rate of 1.5 is
    /// accepted.
    /// </summary>
    [Theory]
    [InlineData(13, 1.5, false)]
    [InlineData(12, 0, false)]
    [InlineData(1, 1.5, true)]
    public void MonthlyExchangeRateChecksHold(int month, double rate, bool accepted)
    {
        using var db = fixture.NewContext();
        db.RobotTechnicalServiceMonthlyExchangeRate.Add(new RobotTechnicalServiceMonthlyExchangeRate
        {
            Year = 1990 + month, Month = month, Currency = Currency.USD, Rate = (decimal)rate, CreatedDate = DateTime.UtcNow,
        });
        if (accepted)
            db.SaveChanges();
        else
            Assert.Throws<DbUpdateException>(() => db.SaveChanges());
    }
}
