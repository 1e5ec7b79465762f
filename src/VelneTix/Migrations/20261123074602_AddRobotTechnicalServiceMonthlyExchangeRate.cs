using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System.Text.Json;

#nullable disable

namespace VelneTix.Migrations
{
    public partial class AddRobotTechnicalServiceMonthlyExchangeRate : Migration
    {
    }
}
