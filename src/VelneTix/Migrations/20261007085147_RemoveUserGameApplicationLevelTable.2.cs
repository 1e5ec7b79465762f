namespace VelneTix.Migrations
{
    using Microsoft.EntityFrameworkCore.Migrations;

    /// <inheritdoc />
    public partial class RemoveUserGameApplicationLevelTable : Migration
    {
    }
}
