#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260302072651_CncStatusAddRunningProgramPercentage")]
    public partial class CncStatusAddRunningProgramPercentage : Migration
    {
    }
}
#pragma warning restore CA1814 // Prefer jagged arrays over multidimensional
