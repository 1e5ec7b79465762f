/*
 * An Entity Framework Core migration that adds a non-nullable boolean column, PassiveByManagement,
 * to FenvatoReseller.ResellerAuthorizedPerson in Up and removes it in Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261109111917_UpdateResellerAuthorizedPersonTbl")]
    public partial class UpdateResellerAuthorizedPersonTbl : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default of false fills rows that already exist, which lets a NOT NULL column be
            // added to a table that holds data.
            migrationBuilder.AddColumn<bool>(
                name: "PassiveByManagement",
                schema: "FenvatoReseller",
                table: "ResellerAuthorizedPerson",
                type: "boolean",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards its stored values, so reapplying Up afterwards resets
            // every row to false.
            migrationBuilder.DropColumn(
                name: "PassiveByManagement",
                schema: "FenvatoReseller",
                table: "ResellerAuthorizedPerson");
        }
    }
}
