using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using VelneTix;


#nullable disable

namespace VelneTix.Migrations
{
    public partial class AddFenvatoRobotSellDate : Migration
    {
    }
}
