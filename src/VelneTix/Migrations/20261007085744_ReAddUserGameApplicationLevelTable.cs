using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261007085744_ReAddUserGameApplicationLevelTable")]
    public partial class ReAddUserGameApplicationLevelTable : Migration
    {
    }
}
