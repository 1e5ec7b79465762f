/*
 * Checks, against the PostgreSQL database the shared fixture builds, that migrations rewriting
 * existing data carry rows across. Each test opens its own context, rebuilds the affected tables
 * in their older layout with raw SQL, and seeds a few rows. It then uses Run to execute only the
 * chosen migration's operations for those tables, and Row to read back one aggregated string to
 * compare. Rows saved before BeginTransaction are committed and stay, while everything inside the
 * transaction is rolled back. All tests sit in the Database collection, so xUnit runs them one
 * after another on one fixture.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using VelneTix.FenvatoAdvertising.Models;
using VelneTix.FenvatoGame.Models;
using VelneTix.Migrations;
using Xunit;

namespace VelneTix.Tests;

// Migrations that move rows, run on the rows they find: each test gives the tables the shape the migration expects,
// runs the migration's operations on them inside a transaction, and rolls it back.
[Collection("Database")]
public class MigrationDataTests
{
    /// <summary>
    /// The single fixture of the Database collection, which xUnit passes to the constructor; its
    /// NewContext gives each test a fresh context on the same database.
    /// </summary>
    private readonly DatabaseFixture fixture;

    public MigrationDataTests(DatabaseFixture fixture) => this.fixture = fixture;

    // The migration's operations on the named tables (the others are left out), with its SQL.
    private static void Run(FenvatoDBContext db, IReadOnlyList<MigrationOperation> operations, params string[] tables)
    {
        // Every SqlOperation and EnsureSchemaOperation is kept whatever it touches, so the
        // migration's own SQL always runs. Table and index operations are kept only when their
        // bare Table name is in tables. Schemas are not compared, so a name matches in any schema;
        // anything else maps to null and is left out.
        var chosen = operations.Where(o => o is SqlOperation || o is EnsureSchemaOperation || tables.Contains(o switch
        {
            ITableMigrationOperation t => t.Table,
            DropIndexOperation index => index.Table,
            RenameIndexOperation index => index.Table,
            _ => null,
        })).ToList();
        // The context's SQL generator turns the chosen operations into PostgreSQL commands. They
        // run one at a time in migration order on the context's connection, so they join the
        // transaction the test has open.
        foreach (var command in db.GetService<IMigrationsSqlGenerator>().Generate(chosen))
            db.Database.ExecuteSqlRaw(command.CommandText);
    }

    /// <summary>
    /// SqlQueryRaw&lt;string&gt; reads a column named Value, so every query aliases its result AS
    /// "Value". Single throws unless exactly one row comes back, which is why the queries fold rows
    /// with string_agg or concat_ws.
    /// </summary>
    private static string Row(FenvatoDBContext db, string sql) => db.Database.SqlQueryRaw<string>(sql).AsEnumerable().Single();

    /// <summary>
    /// In the old layout, one StoreProductVersion table, created without a schema name, is split by
    /// Discriminator. Up must move the template row and its file columns into
    /// FenvatoStore.TemplateStoreProductVersion, and Down must put them back.
    /// </summary>
    [Fact]
    public void UpdateFenvatoStoreTablesKeepsTheTemplateFiles()
    {
        using var db = fixture.NewContext();
        // Disposed without Commit, so every DROP, CREATE and INSERT below is rolled back and the
        // next test sees the model's tables again.
        using var transaction = db.Database.BeginTransaction();
        db.Database.ExecuteSqlRaw("""
            DROP TABLE "FenvatoStore"."TemplateStoreProductVersion" CASCADE;
            CREATE TABLE "StoreProductVersion" ("ID" integer PRIMARY KEY, "Discriminator" varchar(34) NOT NULL,
                "CircuitFilePath" varchar(300), "CircuitFileSize" varchar(20), "DesignFilePath" varchar(300),
                "DesignFileSize" varchar(20), "FilePath" varchar(300), "FileSize" varchar(20));
            INSERT INTO "StoreProductVersion" VALUES (1, 'TemplateStoreProductVersion', 'c.sch', '1 MB', 'd.png', '2 MB', 'f.zip', '3 MB'),
                (2, 'StoreProductVersion', NULL, NULL, NULL, NULL, NULL, NULL);
            """);
        var migration = new UpdateFenvatoStoreTables();

        Run(db, migration.UpOperations, "StoreProductVersion", "TemplateStoreProductVersion");
        // concat_ws skips NULLs and string_agg joins rows with ';'. Since only row 1 appears, the
        // plain row 2 was not carried into the template table, while FileSize '3 MB' was.
        Assert.Equal("1,c.sch,d.png,f.zip,3 MB", Row(db, """
            SELECT string_agg(concat_ws(',', "ID", "CircuitFilePath", "DesignFilePath", "FilePath", "FileSize"), ';') AS "Value"
            FROM "FenvatoStore"."TemplateStoreProductVersion"
            """));

        Run(db, migration.DownOperations, "StoreProductVersion", "TemplateStoreProductVersion");
        // Row 2's NULL DesignFilePath is skipped by concat_ws, which leaves the bare
        // 'StoreProductVersion' after the ';'.
        Assert.Equal("TemplateStoreProductVersion,d.png;StoreProductVersion", Row(db, """
            SELECT string_agg(concat_ws(',', "Discriminator", "DesignFilePath"), ';' ORDER BY "ID") AS "Value" FROM "StoreProductVersion"
            """));
    }

    /// <summary>
    /// The old layout keeps one Month number and one quantity per row. Up must spread each row into
    /// month columns, and Down must fold them back.
    /// </summary>
    [Fact]
    public void RefactorMarketingPlanningPutsEachTargetInItsMonth()
    {
        using var db = fixture.NewContext();
        using var transaction = db.Database.BeginTransaction();
        db.Database.ExecuteSqlRaw("""
            DROP TABLE "FenvatoMarketingPlanning"."MarketingPlanningSalesTargetDetail", "FenvatoMarketingPlanning"."MarketingPlanningRentalTargetDetail" CASCADE;
            CREATE TABLE "FenvatoMarketingPlanning"."MarketingPlanningSalesTargetDetail" ("ID" integer PRIMARY KEY, "Month" integer NOT NULL, "PlannedQuantity" integer NOT NULL);
            CREATE TABLE "FenvatoMarketingPlanning"."MarketingPlanningRentalTargetDetail" ("ID" integer PRIMARY KEY, "Month" integer NOT NULL, "PlannedDays" integer NOT NULL);
            INSERT INTO "FenvatoMarketingPlanning"."MarketingPlanningSalesTargetDetail" VALUES (1, 3, 50), (2, 10, 7);
            INSERT INTO "FenvatoMarketingPlanning"."MarketingPlanningRentalTargetDetail" VALUES (1, 9, 12);
            """);
        var migration = new RefactorMarketingPlanning();
        string[] tables = { "MarketingPlanningSalesTargetDetail", "MarketingPlanningRentalTargetDetail" };

        Run(db, migration.UpOperations, tables);
        // Row 1 (Month 3, 50) gives March 50, row 2 (Month 10, 7) gives October 7, and every other
        // month column reads 0.
        Assert.Equal("50,0,0,0;0,0,0,7", Row(db, """
            SELECT string_agg(concat_ws(',', "March", "August", "September", "October"), ';' ORDER BY "ID") AS "Value"
            FROM "FenvatoMarketingPlanning"."MarketingPlanningSalesTargetDetail"
            """));
        // The rental row (Month 9, 12 days) lands in September.
        Assert.Equal("0,12,0", Row(db, """
            SELECT concat_ws(',', "March", "September", "October") AS "Value" FROM "FenvatoMarketingPlanning"."MarketingPlanningRentalTargetDetail"
            """));

        Run(db, migration.DownOperations, tables);
        // Down restores the original pairs: 3,50 and 10,7 here, and 9,12 for the rental row below.
        Assert.Equal("3,50;10,7", Row(db, """
            SELECT string_agg(concat_ws(',', "Month", "PlannedQuantity"), ';' ORDER BY "ID") AS "Value"
            FROM "FenvatoMarketingPlanning"."MarketingPlanningSalesTargetDetail"
            """));
        Assert.Equal("9,12", Row(db, """
            SELECT concat_ws(',', "Month", "PlannedDays") AS "Value" FROM "FenvatoMarketingPlanning"."MarketingPlanningRentalTargetDetail"
            """));
    }

    /// <summary>
    /// Only Up is run here. The level and point tables it creates must accept several rows for one
    /// user.
    /// </summary>
    [Fact]
    public void AddNewFenvatoGameTablesStoresSeveralLevelsAndGamesOfOneUser()
    {
        using var db = fixture.NewContext();
        var user = Seed.Robot(db).Company.Users.First();
        var games = new[] { new GameApplication(), new GameApplication() };
        // Saved before BeginTransaction, so both games are committed and stay after the rollback;
        // SaveChanges fills the IDs that the inserts below use.
        db.AddRange(games);
        db.SaveChanges();
        using var transaction = db.Database.BeginTransaction();
        db.Database.ExecuteSqlRaw("""
            DROP TABLE "FenvatoGame"."UserGameApplicationLevel", "FenvatoGame"."UserGameApplicationTotalPoint", "FenvatoGame"."GameApplicationLevel" CASCADE;
            """);

        Run(db, new AddNewFenvatoGameTables().UpOperations, "GameApplicationLevel", "UserGameApplicationTotalPoint", "UserGameApplicationLevel");
        // ExecuteSql turns each interpolated value into a parameter, unlike ExecuteSqlRaw. The
        // user gets levels 1 and 2, plus point rows for both games.
        db.Database.ExecuteSql($"""
            INSERT INTO "FenvatoGame"."GameApplicationLevel" ("ID", "No", "Title", "BestPoint", "GameApplicationID", "MNUTime", "MFActive")
                VALUES (1, 1, 'One', 10, {games[0].ID}, now(), true), (2, 2, 'Two', 20, {games[0].ID}, now(), true);
            INSERT INTO "FenvatoGame"."UserGameApplicationLevel" VALUES ({user.ID}, 1, now()), ({user.ID}, 2, now());
            INSERT INTO "FenvatoGame"."UserGameApplicationTotalPoint" VALUES ({user.ID}, 30, {games[0].ID}, now()), ({user.ID}, 5, {games[1].ID}, now());
            """);
        // Two rows in each table for the same user means neither table's key is UserID alone.
        Assert.Equal("2,2", Row(db, """
            SELECT concat_ws(',', (SELECT count(*) FROM "FenvatoGame"."UserGameApplicationLevel"),
                (SELECT count(*) FROM "FenvatoGame"."UserGameApplicationTotalPoint")) AS "Value"
            """));
    }

    /// <summary>
    /// Up must replace the UserID of participants and personnel certificates with the matching
    /// ResellerAuthorizedPerson ID, and Down must restore the UserID.
    /// </summary>
    [Fact]
    public void UpdateResellerTablesNamesTheAuthorizedPersonOfEachUser()
    {
        using var db = fixture.NewContext();
        // Two Seed.Robot calls supply the user IDs first and second.
        int first = Seed.Robot(db).Company.Users.First().ID, second = Seed.Robot(db).Company.Users.First().ID;
        using var transaction = db.Database.BeginTransaction();
        // ResellerAuthorizedPerson is not in tables below, so Run leaves out its operations; it
        // only serves as the lookup by UserID.
        db.Database.ExecuteSqlRaw("""
            DROP TABLE "FenvatoReseller"."ResellerAuthorizedPerson", "FenvatoReseller"."OrganizationParticipant", "FenvatoReseller"."ResellerPersonelCertificate" CASCADE;
            CREATE TABLE "FenvatoReseller"."ResellerAuthorizedPerson" ("ID" integer PRIMARY KEY, "UserID" integer);
            CREATE TABLE "FenvatoReseller"."OrganizationParticipant" ("ID" integer PRIMARY KEY,
                "UserID" integer CONSTRAINT "FK_OrganizationParticipant_User_UserID" REFERENCES "Fenvato"."User",
                "CertificateDate" timestamptz, "CertificateDescription" text, "CertificateGiven" boolean NOT NULL DEFAULT false, "CertificateNumber" text);
            CREATE INDEX "IX_OrganizationParticipant_UserID" ON "FenvatoReseller"."OrganizationParticipant" ("UserID");
            CREATE TABLE "FenvatoReseller"."ResellerPersonelCertificate" ("ID" integer PRIMARY KEY, "ResellerID" integer NOT NULL,
                "ResellerCertificateDefinitionID" integer NOT NULL,
                "UserID" integer NOT NULL CONSTRAINT "FK_ResellerPersonelCertificate_User_UserID" REFERENCES "Fenvato"."User");
            CREATE INDEX "IX_ResellerPersonelCertificate_ResellerID" ON "FenvatoReseller"."ResellerPersonelCertificate" ("ResellerID");
            CREATE INDEX "IX_ResellerPersonelCertificate_UserID" ON "FenvatoReseller"."ResellerPersonelCertificate" ("UserID");
            """);
        db.Database.ExecuteSql($"""
            INSERT INTO "FenvatoReseller"."ResellerAuthorizedPerson" VALUES (900001, {first}), (900002, {second});
            INSERT INTO "FenvatoReseller"."OrganizationParticipant" ("ID", "UserID") VALUES (1, {first});
            INSERT INTO "FenvatoReseller"."ResellerPersonelCertificate" VALUES (1, 1, 1, {second});
            """);
        var migration = new UpdateResellerTables();
        string[] tables = { "OrganizationParticipant", "ResellerPersonelCertificate" };
        // string.Format fills {0} with the column to read. Each subselect needs its table to hold
        // exactly one row.
        const string Persons = """
            SELECT concat_ws(',', (SELECT "{0}" FROM "FenvatoReseller"."OrganizationParticipant"),
                (SELECT "{0}" FROM "FenvatoReseller"."ResellerPersonelCertificate")) AS "Value"
            """;

        Run(db, migration.UpOperations, tables);
        // Up maps the participant's user first to person 900001 and the certificate's user second
        // to 900002, through ResellerAuthorizedPerson.UserID.
        Assert.Equal("900001,900002", Row(db, string.Format(Persons, "ResellerAuthorizedPersonID")));

        Run(db, migration.DownOperations, tables);
        // Down turns the person IDs back into the original user IDs.
        Assert.Equal($"{first},{second}", Row(db, string.Format(Persons, "UserID")));
    }

    [Fact]
    public void UpdateAdvertisingTablesMovesEachFileToTheCategoryOfItsAdvertising()
    {
        using var db = fixture.NewContext();
        // Committed before the transaction begins, so the category outlives the rollback.
        var category = new AdvertisingCategory { Name = "Posters", CreateUser = Seed.Robot(db).Company.Users.First(), CreateDate = DateTime.UtcNow };
        db.AdvertisingCategory.Add(category);
        db.SaveChanges();
        using var transaction = db.Database.BeginTransaction();
        db.Database.ExecuteSqlRaw("""
            DROP TABLE "FenvatoAdvertising"."AdvertisingFile" CASCADE;
            CREATE TABLE "FenvatoAdvertising"."Advertising" ("ID" integer PRIMARY KEY, "AdvertisingCategoryID" integer NOT NULL);
            CREATE TABLE "FenvatoAdvertising"."AdvertisingFile" ("ID" integer PRIMARY KEY,
                "AdvertisingID" integer NOT NULL CONSTRAINT "FK_AdvertisingFile_Advertising_AdvertisingID" REFERENCES "FenvatoAdvertising"."Advertising");
            CREATE INDEX "IX_AdvertisingFile_AdvertisingID" ON "FenvatoAdvertising"."AdvertisingFile" ("AdvertisingID");
            """);
        // The advertising's ID is category.ID + 1000, which differs from the category ID, so the
        // assertion cannot pass if AdvertisingID is simply copied. With category 7, the file
        // points at advertising 1007.
        db.Database.ExecuteSql($"""
            INSERT INTO "FenvatoAdvertising"."Advertising" VALUES ({category.ID + 1000}, {category.ID});
            INSERT INTO "FenvatoAdvertising"."AdvertisingFile" VALUES (1, {category.ID + 1000});
            """);

        Run(db, new UpdateAdvertisingTables().UpOperations, "AdvertisingFile", "Advertising");
        // Up must write category.ID into the file row, 7 in that example; the ::text cast lets Row
        // read it as a string.
        Assert.Equal(category.ID.ToString(), Row(db, """
            SELECT "AdvertisingCategoryID"::text AS "Value" FROM "FenvatoAdvertising"."AdvertisingFile"
            """));
    }
}
