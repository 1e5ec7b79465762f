using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using FenvatoDatabase;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261023092407_AddRobotOfferTechnicalServiceRequest")]
    public partial class AddRobotOfferTechnicalServiceRequest : Migration
    {
        public AddRobotOfferTechnicalServiceRequest()
            : base()
        {
        }
    }
}
