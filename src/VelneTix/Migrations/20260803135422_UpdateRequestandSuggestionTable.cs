using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260803135422_UpdateRequestandSuggestionTable")]
    public partial class UpdateRequestandSuggestionTable : Migration
    {
    }
}
