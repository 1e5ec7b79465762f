namespace VelneTix.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using VelneTix;

    public partial class AddRobotOfferDetailTechnicalServiceLink : Migration
    {
    }
}
