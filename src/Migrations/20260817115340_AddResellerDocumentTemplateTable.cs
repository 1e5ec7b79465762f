using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260817115340_AddResellerDocumentTemplateTable")]
    public partial class AddResellerDocumentTemplateTable : Migration
    {
    }
}
