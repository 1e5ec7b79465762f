using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261123104454_AddDefaultIntermediaryTitleToRobotOffer")]
    public partial class AddDefaultIntermediaryTitleToRobotOffer : Migration { }
}
