/*
 * Schema migration that adds a nullable SellDate column of SQL type date to the Fenvato.Robot
 * table in Up and removes it in Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260310053402_AddFenvatoRobotSellDate")]
    public partial class AddFenvatoRobotSellDate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, existing Robot rows simply get null, so no default
            // value is needed.
            migrationBuilder.AddColumn<DateOnly>(
                name: "SellDate",
                schema: "Fenvato",
                table: "Robot",
                type: "date",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up, and any SellDate values stored since are lost.
            migrationBuilder.DropColumn(
                name: "SellDate",
                schema: "Fenvato",
                table: "Robot");
        }
    }
}
