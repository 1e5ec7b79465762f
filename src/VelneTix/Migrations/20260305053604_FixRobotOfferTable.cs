/*
 * Renames twenty-five columns of the RobotOffer table in the FenvatoRobotProduct schema without
 * changing their types or stored values: twenty-two columns swap the Lorlara prefix for Selnetec,
 * and three swap Garlavex for Prinora. Up applies the renames and Down applies the exact inverse
 * pairs, so running Up and then Down leaves the table as it started. The DbContext attribute binds
 * the migration to FenvatoDBContext, and the Migration attribute supplies the identifier that EF
 * Core records in its migrations history table and sorts by when deciding which migrations are
 * pending. Each step is a single RenameColumn call, which the PostgreSQL provider turns into an
 * ALTER TABLE ... RENAME COLUMN statement.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260305053604_FixRobotOfferTable")]
    public partial class FixRobotOfferTable : Migration
    {
        
        /// <summary>
        /// Runs when the migration is applied forward. Each call passes the current column name,
        /// the table and the schema. The schema argument is required because the table lives
        /// outside the default schema; without it, PostgreSQL would resolve RobotOffer through the
        /// search path. Every source name must exist and every target name must be free when this
        /// runs. PostgreSQL DDL is transactional, so under EF Core's default per-migration
        /// transaction, one failing rename leaves none of them applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename moves no data. A row whose LorlaraUnitPriceTravel held 120 still holds 120
            // under SelnetecUnitPriceTravel afterwards, and indexes and constraints on the column
            // follow it because PostgreSQL tracks them by column position, not by name.
            migrationBuilder.RenameColumn(
                name: "LorlaraUnitPriceTravel",
                table: "RobotOffer",
                newName: "SelnetecUnitPriceTravel",
                schema: "FenvatoRobotProduct");

            // No target name in this list equals any source name, so the calls are independent and
            // their order does not matter. Adding a rename whose target is another entry's source
            // would make the order significant and could fail with a duplicate column error.
            migrationBuilder.RenameColumn(
                name: "LorlaraUnitPricePersonnel",
                table: "RobotOffer",
                newName: "SelnetecUnitPricePersonnel",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraUnitPriceMiniada",
                table: "RobotOffer",
                newName: "SelnetecUnitPriceMiniada",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraUnitPriceAdagh",
                table: "RobotOffer",
                newName: "SelnetecUnitPriceAdagh",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraUnitPriceAccommodation",
                table: "RobotOffer",
                newName: "SelnetecUnitPriceAccommodation",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraRemainingAmount",
                table: "RobotOffer",
                newName: "SelnetecRemainingAmount",
                schema: "FenvatoRobotProduct");

            // The Quantity, Days and UnitPrice families are not symmetric. Quantity has both
            // Travel and Multiplier entries, Days has no Travel entry, and UnitPrice has no
            // Multiplier entry. When adding or removing one of these columns, check each family
            // separately in both Up and Down rather than assuming a matching set.
            migrationBuilder.RenameColumn(
                name: "LorlaraQuantityTravel",
                table: "RobotOffer",
                newName: "SelnetecQuantityTravel",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraQuantityPersonnel",
                table: "RobotOffer",
                newName: "SelnetecQuantityPersonnel",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraQuantityMultiplier",
                table: "RobotOffer",
                newName: "SelnetecQuantityMultiplier",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraQuantityMiniada",
                table: "RobotOffer",
                newName: "SelnetecQuantityMiniada",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraQuantityAdagh",
                table: "RobotOffer",
                newName: "SelnetecQuantityAdagh",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraQuantityAccommodation",
                table: "RobotOffer",
                newName: "SelnetecQuantityAccommodation",
                schema: "FenvatoRobotProduct");

            // Expenses, EndUserPrice, Description, CustomStandardPrice and CustomPrice, along with
            // RemainingAmount above, are single columns outside the per-category families. They
            // are renamed the same way, with only the prefix changing.
            migrationBuilder.RenameColumn(
                name: "LorlaraExpenses",
                table: "RobotOffer",
                newName: "SelnetecExpenses",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraEndUserPrice",
                table: "RobotOffer",
                newName: "SelnetecEndUserPrice",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraDescription",
                table: "RobotOffer",
                newName: "SelnetecDescription",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraDaysPersonnel",
                table: "RobotOffer",
                newName: "SelnetecDaysPersonnel",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraDaysMultiplier",
                table: "RobotOffer",
                newName: "SelnetecDaysMultiplier",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraDaysMiniada",
                table: "RobotOffer",
                newName: "SelnetecDaysMiniada",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraDaysAdagh",
                table: "RobotOffer",
                newName: "SelnetecDaysAdagh",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraDaysAccommodation",
                table: "RobotOffer",
                newName: "SelnetecDaysAccommodation",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraCustomStandardPrice",
                table: "RobotOffer",
                newName: "SelnetecCustomStandardPrice",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "LorlaraCustomPrice",
                table: "RobotOffer",
                newName: "SelnetecCustomPrice",
                schema: "FenvatoRobotProduct");

            // The last three renames change a different prefix, Garlavex to Prinora, on the
            // discount columns. They do not depend on the Lorlara renames above and would behave
            // the same if moved earlier.
            migrationBuilder.RenameColumn(
                name: "GarlavexDiscountWeighted",
                table: "RobotOffer",
                newName: "PrinoraDiscountWeighted",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "GarlavexDiscountStandard",
                table: "RobotOffer",
                newName: "PrinoraDiscountStandard",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "GarlavexDiscountRate",
                table: "RobotOffer",
                newName: "PrinoraDiscountRate",
                schema: "FenvatoRobotProduct");
        }

        
        /// <summary>
        /// Runs when the database is reverted to a migration before this one. It lists the same
        /// twenty-five pairs in the same order, with name and newName swapped. It must stay in
        /// lockstep with Up: if a pair were missing here, that column would keep its new name after
        /// rollback while the history row is removed. A later Up would then fail, because it would
        /// try to rename a column that no longer carries the old name.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Mirrors the first rename in Up. The value stored in each row is again untouched,
            // only the column name reverts.
            migrationBuilder.RenameColumn(
                name: "SelnetecUnitPriceTravel",
                table: "RobotOffer",
                newName: "LorlaraUnitPriceTravel",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecUnitPricePersonnel",
                table: "RobotOffer",
                newName: "LorlaraUnitPricePersonnel",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecUnitPriceMiniada",
                table: "RobotOffer",
                newName: "LorlaraUnitPriceMiniada",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecUnitPriceAdagh",
                table: "RobotOffer",
                newName: "LorlaraUnitPriceAdagh",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecUnitPriceAccommodation",
                table: "RobotOffer",
                newName: "LorlaraUnitPriceAccommodation",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecRemainingAmount",
                table: "RobotOffer",
                newName: "LorlaraRemainingAmount",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecQuantityTravel",
                table: "RobotOffer",
                newName: "LorlaraQuantityTravel",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecQuantityPersonnel",
                table: "RobotOffer",
                newName: "LorlaraQuantityPersonnel",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecQuantityMultiplier",
                table: "RobotOffer",
                newName: "LorlaraQuantityMultiplier",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecQuantityMiniada",
                table: "RobotOffer",
                newName: "LorlaraQuantityMiniada",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecQuantityAdagh",
                table: "RobotOffer",
                newName: "LorlaraQuantityAdagh",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecQuantityAccommodation",
                table: "RobotOffer",
                newName: "LorlaraQuantityAccommodation",
                schema: "FenvatoRobotProduct");

            // As in Up, no restored name clashes with a name still pending rename, so this reverse
            // sequence can run in any order.
            migrationBuilder.RenameColumn(
                name: "SelnetecExpenses",
                table: "RobotOffer",
                newName: "LorlaraExpenses",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecEndUserPrice",
                table: "RobotOffer",
                newName: "LorlaraEndUserPrice",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecDescription",
                table: "RobotOffer",
                newName: "LorlaraDescription",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecDaysPersonnel",
                table: "RobotOffer",
                newName: "LorlaraDaysPersonnel",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecDaysMultiplier",
                table: "RobotOffer",
                newName: "LorlaraDaysMultiplier",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecDaysMiniada",
                table: "RobotOffer",
                newName: "LorlaraDaysMiniada",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecDaysAdagh",
                table: "RobotOffer",
                newName: "LorlaraDaysAdagh",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecDaysAccommodation",
                table: "RobotOffer",
                newName: "LorlaraDaysAccommodation",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecCustomStandardPrice",
                table: "RobotOffer",
                newName: "LorlaraCustomStandardPrice",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "SelnetecCustomPrice",
                table: "RobotOffer",
                newName: "LorlaraCustomPrice",
                schema: "FenvatoRobotProduct");

            // The three discount columns return to the Garlavex prefix, undoing the final group of
            // Up.
            migrationBuilder.RenameColumn(
                name: "PrinoraDiscountWeighted",
                table: "RobotOffer",
                newName: "GarlavexDiscountWeighted",
                schema: "FenvatoRobotProduct");

            migrationBuilder.RenameColumn(
                name: "PrinoraDiscountStandard",
                table: "RobotOffer",
                newName: "GarlavexDiscountStandard",
                schema: "FenvatoRobotProduct");

            // After this last rename the table again matches its state before Up. EF Core then
            // deletes this migration's row from the history table, so the migration counts as
            // pending and will run Up again on the next update.
            migrationBuilder.RenameColumn(
                name: "PrinoraDiscountRate",
                table: "RobotOffer",
                newName: "GarlavexDiscountRate",
                schema: "FenvatoRobotProduct");
        }
    }
}
