/*
 * An EF Core migration that adds an optional FormIssuedDate column to the Payment table in the
 * FenvatoPayment schema, and drops it again on rollback.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261112102844_AddPaymentFormIssuedDate")]
    public partial class AddPaymentFormIssuedDate : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, existing Payment rows simply hold NULL here, so no
            // default value is needed.
            migrationBuilder.AddColumn<DateTime>(
                name: "FormIssuedDate",
                table: "Payment",
                type: "timestamp with time zone",
                nullable: true,
                schema: "FenvatoPayment");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any dates already stored in this column.
            migrationBuilder.DropColumn(
                name: "FormIssuedDate",
                table: "Payment",
                schema: "FenvatoPayment");
        }
    }
}
