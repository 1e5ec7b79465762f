/*
 * Adds three nullable date-time columns to the Payment table in the FenvatoPayment schema when the
 * migration is applied, and drops the same three when it is rolled back. Up and Down mirror each
 * other column for column, so reverting restores the table's earlier shape. The DbContext
 * attribute ties this migration to FenvatoDBContext.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260824083744_UpdatePaymentStatusEnum")]
    public partial class UpdatePaymentStatusEnum : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable lets existing rows hold NULL here, so no default value is needed, and
            // timestamp with time zone is a PostgreSQL column type.
            migrationBuilder.AddColumn<DateTime>(
                name: "CancelDate",
                schema: "FenvatoPayment",
                table: "Payment",
                type: "timestamp with time zone",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "EventPublishedDate",
                schema: "FenvatoPayment",
                table: "Payment",
                type: "timestamp with time zone",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "LastReconcileDate",
                schema: "FenvatoPayment",
                table: "Payment",
                type: "timestamp with time zone",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards the values stored in it, so rolling back loses these
            // three dates.
            migrationBuilder.DropColumn(
                name: "CancelDate",
                schema: "FenvatoPayment",
                table: "Payment");

            migrationBuilder.DropColumn(
                name: "EventPublishedDate",
                schema: "FenvatoPayment",
                table: "Payment");

            migrationBuilder.DropColumn(
                name: "LastReconcileDate",
                schema: "FenvatoPayment",
                table: "Payment");
        }
    }
}
