/*
 * Checks that each service's queryable hides soft-deleted rows. Each test stores three rows
 * through Store, with only the last one marked IsDeleted. It then passes the service's IDs and the
 * stored IDs to AssertLiveRowsOnly. The payment test differs: it stores no deleted row and checks
 * only that every stored payment is returned.
 */
using VelneTix.FenvatoPayment.Services;
using VelneTix.FenvatoStore.Models;
using VelneTix.FenvatoStore.Services;
using VelneTix.RobotDepartmentTracking.Models;
using VelneTix.RobotDepartmentTracking.Services;
using Xunit;
using Tracking = VelneTix.RobotDepartmentTracking.Models.RobotDepartmentTracking;

namespace VelneTix.Tests;

[Collection("Database")]
public class ServiceTests
{
    private readonly DatabaseFixture fixture;

    public ServiceTests(DatabaseFixture fixture) => this.fixture = fixture;

    // The rows are stored through the context; all but the last are live, the last is soft-deleted.
    private static List<T> Store<T>(FenvatoDBContext db, params T[] rows) where T : class
    {
        db.AddRange(rows);
        db.SaveChanges();
        return rows.ToList();
    }

    /// <summary>
    /// The stored list must hold at least one ID, since Last throws on an empty list. Only
    /// membership is checked, not equality, because the shared database also holds rows written by
    /// other tests.
    /// </summary>
    private static void AssertLiveRowsOnly(IQueryable<int> returned, List<int> stored)
    {
        var ids = returned.ToList();
        Assert.All(stored.SkipLast(1), id => Assert.Contains(id, ids));
        Assert.DoesNotContain(stored.Last(), ids);
    }

    [Fact]
    public void DepartmentService()
    {
        using var db = fixture.NewContext();
        var rows = Store(db, new Department { Name = "Sales" }, new Department { Name = "Support" },
            new Department { Name = "Closed", IsDeleted = true });
        AssertLiveRowsOnly(new DepartmentService(db).Department.Select(x => x.ID), rows.Select(x => x.ID).ToList());
    }

    [Fact]
    public void PaymentServiceReturnsEveryPayment()
    {
        using var db = fixture.NewContext();
        var robot = Seed.Robot(db);
        var user = robot.Company.Users.First();
        // The order IDs carry the robot ID, so these payments differ from those made by other
        // tests and earlier runs on the shared database.
        var second = Seed.Payment(robot.Company, user, "order-b-" + robot.ID);
        second.SourceReferenceId = 2;
        var rows = Store(db, Seed.Payment(robot.Company, user, "order-a-" + robot.ID), second);
        var ids = new PaymentService(db).Payment.Select(x => x.ID).ToList();
        // No payment here is soft-deleted, so both stored payments must be among those returned.
        Assert.All(rows, p => Assert.Contains(p.ID, ids));
    }

    [Fact]
    public void StoreCollectionService()
    {
        using var db = fixture.NewContext();
        var rows = Store(db, Collection("New"), Collection("Popular"), Collection("Old", deleted: true));
        AssertLiveRowsOnly(new StoreCollectionService(db).StoreCollection.Select(x => x.ID), rows.Select(x => x.ID).ToList());
    }

    [Fact]
    public void StoreProductCategoryService()
    {
        using var db = fixture.NewContext();
        var rows = Store(db, new StoreProductCategory { Name = "Music" }, new StoreProductCategory { Name = "Games" },
            new StoreProductCategory { Name = "Retired", IsDeleted = true });
        AssertLiveRowsOnly(new StoreProductCategoryService(db).StoreProductCategory.Select(x => x.ID), rows.Select(x => x.ID).ToList());
    }

    [Fact]
    public void StoreProductService()
    {
        using var db = fixture.NewContext();
        var rows = Store(db, Product("Dance pack"), Product("Voice pack"), Product("Old pack", deleted: true));
        AssertLiveRowsOnly(new StoreProductService(db).StoreProduct.Select(x => x.ID), rows.Select(x => x.ID).ToList());
    }

    [Fact]
    public void StoreSpotlightService()
    {
        using var db = fixture.NewContext();
        // All three spotlights share one unsaved product, which is inserted once along with them.
        var product = Product("Spotlit pack");
        var rows = Store(db, Spotlight(product, "Summer"), Spotlight(product, "Autumn"), Spotlight(product, "Spring", deleted: true));
        AssertLiveRowsOnly(new StoreSpotlightService(db).StoreSpotlight.Select(x => x.ID), rows.Select(x => x.ID).ToList());
    }

    [Fact]
    public void RobotDepartmentTrackingService()
    {
        using var db = fixture.NewContext();
        var robot = Seed.Robot(db);
        var department = new Department { Name = "Repair" };
        // The department is shared and is inserted once; the third tracking row is the
        // soft-deleted one.
        var rows = Store(db, Tracking(robot, department), Tracking(robot, department), Tracking(robot, department, deleted: true));
        AssertLiveRowsOnly(new RobotDepartmentTrackingService(db).RobotDepartmentTracking.Select(x => x.ID), rows.Select(x => x.ID).ToList());
    }

    [Fact]
    public void RobotDepartmentTrackingCommentService()
    {
        using var db = fixture.NewContext();
        var robot = Seed.Robot(db);
        // The tracking is never stored directly; it is inserted through the comments that refer to
        // it.
        var tracking = Tracking(robot, new Department { Name = "Paint" });
        var user = robot.Company.Users.First();
        var rows = Store(db,
            new RobotDepartmentTrackingComment { RobotDepartmentTracking = tracking, User = user, Comment = "Started", CreateDate = DateTime.UtcNow },
            new RobotDepartmentTrackingComment { RobotDepartmentTracking = tracking, User = user, Comment = "Done", CreateDate = DateTime.UtcNow },
            new RobotDepartmentTrackingComment { RobotDepartmentTracking = tracking, User = user, Comment = "Typo", CreateDate = DateTime.UtcNow, IsDeleted = true });
        AssertLiveRowsOnly(new RobotDepartmentTrackingCommentService(db).RobotDepartmentTrackingComment.Select(x => x.ID), rows.Select(x => x.ID).ToList());
    }

    /// <summary>
    /// Each helper fills in the fields these tests give every row and takes IsDeleted from its
    /// optional flag, so that only the row passed last to Store is marked deleted.
    /// </summary>
    private static StoreCollection Collection(string title, bool deleted = false) =>
        new StoreCollection { Title = title, CoverImagePath = "cover.png", CreateDate = DateTime.UtcNow, IsDeleted = deleted };

    private static StoreProduct Product(string name, bool deleted = false) =>
        new StoreProduct { Name = name, ShortDescription = name, IsDeleted = deleted };

    private static StoreSpotlight Spotlight(StoreProduct product, string title, bool deleted = false) =>
        new StoreSpotlight { StoreProduct = product, Title = title, CoverImagePath = "cover.png", CreateDate = DateTime.UtcNow, IsDeleted = deleted };

    private static Tracking Tracking(Fenvato.Models.Robot robot, Department department, bool deleted = false) => new Tracking
    {
        Robot = robot, User = robot.Company.Users.First(), Department = department, CreateDate = DateTime.UtcNow, IsDeleted = deleted,
    };
}
