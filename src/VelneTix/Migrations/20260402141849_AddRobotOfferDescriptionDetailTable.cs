using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260402141849_AddRobotOfferDescriptionDetailTable")]
    public partial class AddRobotOfferDescriptionDetailTable : Migration
    {
    }
}
