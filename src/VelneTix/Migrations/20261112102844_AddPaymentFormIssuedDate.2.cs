/*
 * Adds a nullable payment_form_issued_date column to contracts and fills it from each row's
 * existing timestamps, with a separate rule for signed and antedated contracts; Down removes the
 * column.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <summary>
    /// Dodaje datum izdaje formularja za plačilo pri pogodbi.
    /// </summary>
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261112102844_AddPaymentFormIssuedDate")]
    public partial class AddPaymentFormIssuedDate : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows stay valid until the updates below fill them.
            migrationBuilder.AddColumn<DateOnly>(
                name: "payment_form_issued_date",
                table: "contracts",
                type: "date",
                nullable: true);

            // Other statuses use signed_at, else created_at, as a date in Ljubljana time. A null
            // status fails both this NOT IN and the later IN, so those rows stay null.
            migrationBuilder.Sql(
                @"UPDATE contracts SET payment_form_issued_date = ((COALESCE(signed_at, created_at) AT TIME ZONE 'Europe/Ljubljana')::date)::date, updated_at = NOW() WHERE payment_form_issued_date IS NULL AND status NOT IN ('signed','antedated');");
            // For signed or antedated rows, contract_date is used only when both signed_at and
            // created_at are null.
            migrationBuilder.Sql(
                @"UPDATE contracts SET payment_form_issued_date = ((COALESCE(signed_at, created_at, contract_date::timestamp AT TIME ZONE 'Europe/Ljubljana'))::date)::date, updated_at = NOW() WHERE payment_form_issued_date IS NULL AND status IN ('signed','antedated');");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the filled dates, and running Up again recomputes them.
            migrationBuilder.DropColumn(
                name: "payment_form_issued_date",
                table: "contracts");
        }
    }
}
