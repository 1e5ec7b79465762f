using Microsoft.EntityFrameworkCore.Migrations;

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class UpdateRequestAndSuggestionTable_2 : Migration
    {
    }
}
