#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    public partial class CncStatusAddRunningProgramPercentage : Migration
    {
    }
}
#pragma warning restore CA1814 // Prefer jagged arrays over multidimensional
