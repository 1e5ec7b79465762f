using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using FenvatoDatabaseContext;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260626054641_AddCompanyOpenAiInfoStatus")]
    public partial class AddCompanyOpenAiInfoStatus : Migration
    {
    }
}
