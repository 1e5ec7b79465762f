using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class AddRobotProductPanelTypeToRobotProductTable : Migration
    {
    }
}
