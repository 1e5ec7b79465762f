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
    public partial class RefactorMarketingPlanning : Migration
    {

    }
}
