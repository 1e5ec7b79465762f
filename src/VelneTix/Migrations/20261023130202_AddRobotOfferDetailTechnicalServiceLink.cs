namespace VelneTix.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using VelneTix;

    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261023130202_AddRobotOfferDetailTechnicalServiceLink")]
    public partial class AddRobotOfferDetailTechnicalServiceLink : Migration
    {
    }
}
