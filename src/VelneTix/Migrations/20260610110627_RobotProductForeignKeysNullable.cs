using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix.Context;

#nullable disable

namespace VelneTix.Migrations;

public partial class RobotProductForeignKeysNullable : Migration
{
}
