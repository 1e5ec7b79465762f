using Xunit;

namespace VelneTix.Tests;

[Collection("Database")]
public class SqlFunctionTests
{
    private readonly DatabaseFixture fixture;

    public SqlFunctionTests(DatabaseFixture fixture) => this.fixture = fixture;

    [Fact]
    public void ToLowerTrFollowsTurkishRules()
    {
        using var db = fixture.NewContext();
        var robot = Seed.Robot(db);
        robot.Name = "IŞIK İZMİR Çağ";
        db.SaveChanges();

        Assert.Equal("ışık izmir çağ", db.Robot.Where(r => r.ID == robot.ID).Select(r => FenvatoDBContext.ToLowerTr(r.Name)).Single());
        Assert.Equal(robot.ID, db.Robot.Single(r => FenvatoDBContext.ToLowerTr(r.Name) == "ışık izmir çağ").ID);
    }

    [Fact]
    public void FindSerialNoGivesTheRobotOfAUniqueId()
    {
        using var db = fixture.NewContext();
        var robot = Seed.Robot(db);
        var other = Seed.Robot(db);

        Assert.Equal(new[] { robot.ID, other.ID },
            db.Robot.Where(r => r.ID == robot.ID || r.ID == other.ID).OrderBy(r => r.ID).Select(r => FenvatoDBContext.FindSerialNo(r.UniqueID)));
        // The result is cast to int? so that a NULL from the database can be read back, rather
        // than failing as a non-nullable int would.
        Assert.Null(db.Robot.Where(r => r.ID == robot.ID).Select(r => (int?)FenvatoDBContext.FindSerialNo("NO-SUCH-ROBOT")).Single());
    }
}
