#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    public partial class UpdateArosNameLength : Migration
    {

    }
}
