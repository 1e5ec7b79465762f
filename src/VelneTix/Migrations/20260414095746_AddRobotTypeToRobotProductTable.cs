/*
 * Adds two optional integer links in the FenvatoRobotProduct schema: RobotProduct rows gain a
 * reference to a RobotType row, and RobotProductDetailMovements rows gain a reference to a Robot
 * row, with both referenced tables in the Fenvato schema. Up creates each column, then an index on
 * it, then its foreign key. Down removes the same objects in reverse order, constraints first and
 * columns last, so the schema returns to its earlier shape.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(FenvatoDBContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20260414071956_AddRobotTypeToRobotProductTable")]
    public partial class AddRobotTypeToRobotProductTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing movement rows are kept with null here and no
            // default value is needed.
            migrationBuilder.AddColumn<int>(
                name: "RobotId",
                table: "RobotProductDetailMovements",
                schema: "FenvatoRobotProduct",
                type: "integer",
                nullable: true);

            // Products written before this column existed have no type, so they stay null.
            migrationBuilder.AddColumn<int>(
                name: "RobotTypeID",
                table: "RobotProduct",
                schema: "FenvatoRobotProduct",
                type: "integer",
                nullable: true);

            // Indexing the new columns lets lookups by robot or by type, including the checks made
            // when a referenced row is deleted, avoid scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_RobotProductDetailMovements_RobotId",
                table: "RobotProductDetailMovements",
                column: "RobotId",
                schema: "FenvatoRobotProduct");

            migrationBuilder.CreateIndex(
                name: "IX_RobotProduct_RobotTypeID",
                table: "RobotProduct",
                column: "RobotTypeID",
                schema: "FenvatoRobotProduct");

            // NoAction means deleting a RobotType that a product still references is rejected
            // rather than cascaded or set to null, while null values are never checked.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotProduct_RobotType_RobotTypeID",
                table: "RobotProduct",
                column: "RobotTypeID",
                principalTable: "RobotType",
                schema: "FenvatoRobotProduct",
                principalSchema: "Fenvato",
                principalColumn: "ID",
                onDelete: ReferentialAction.NoAction);

            // The same rule applies to Robot, so a robot referenced by any movement cannot be
            // deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_RobotProductDetailMovements_Robot_RobotId",
                table: "RobotProductDetailMovements",
                column: "RobotId",
                principalTable: "Robot",
                schema: "FenvatoRobotProduct",
                principalSchema: "Fenvato",
                principalColumn: "ID",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraints go first because they depend on the columns dropped below.
            migrationBuilder.DropForeignKey(
                name: "FK_RobotProduct_RobotType_RobotTypeID",
                table: "RobotProduct",
                schema: "FenvatoRobotProduct");

            migrationBuilder.DropForeignKey(
                name: "FK_RobotProductDetailMovements_Robot_RobotId",
                table: "RobotProductDetailMovements",
                schema: "FenvatoRobotProduct");

            // The index drops come after the foreign keys and before the column drops.
            migrationBuilder.DropIndex(
                name: "IX_RobotProductDetailMovements_RobotId",
                table: "RobotProductDetailMovements",
                schema: "FenvatoRobotProduct");

            migrationBuilder.DropIndex(
                name: "IX_RobotProduct_RobotTypeID",
                table: "RobotProduct",
                schema: "FenvatoRobotProduct");

            // Dropping the columns discards any robot or type links stored since Up ran.
            migrationBuilder.DropColumn(
                name: "RobotId",
                table: "RobotProductDetailMovements",
                schema: "FenvatoRobotProduct");

            migrationBuilder.DropColumn(
                name: "RobotTypeID",
                table: "RobotProduct",
                schema: "FenvatoRobotProduct");
        }
    }
}
