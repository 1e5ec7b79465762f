using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations;

[DbContext(typeof(FenvatoDBContext))]
[Migration("20260721090824_UpdateAdvertisingTables")]
public partial class UpdateAdvertisingTables : Migration
{
}
