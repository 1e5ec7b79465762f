using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

#pragma warning disable CS8981, CA1814

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class FixMarketingPlanningRegionCode : Migration
    {
    }
}
