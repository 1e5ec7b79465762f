using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix;
using NpgsqlTypes;

#nullable disable

namespace VelneTix.Migrations
{
    partial class AddIsActiveToRobotOfferFileTable
    {
    }
}
