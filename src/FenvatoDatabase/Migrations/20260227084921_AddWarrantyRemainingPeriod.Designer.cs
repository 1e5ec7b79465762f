#pragma warning disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using VelneTix;

namespace VelneTix.Migrations
{
    public partial class AddWarrantyRemainingPeriod : Migration
    {
    }
}
