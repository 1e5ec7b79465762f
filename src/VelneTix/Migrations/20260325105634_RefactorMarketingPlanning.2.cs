using Microsoft.EntityFrameworkCore.Migrations;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260325105634_RefactorMarketingPlanning")]
    public partial class RefactorMarketingPlanning : Migration
    {

    }
}
