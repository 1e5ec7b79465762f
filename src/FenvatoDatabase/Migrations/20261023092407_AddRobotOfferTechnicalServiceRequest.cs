using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace VelneTix.Migrations
{
    public partial class AddRobotOfferTechnicalServiceRequest : Migration
    {
        public AddRobotOfferTechnicalServiceRequest()
            : base()
        {
        }
    }
}
