using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace VelneTix.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261005061001_UpdateResellerCertificateDefinitionTable")]
    public partial class UpdateResellerCertificateDefinitionTable : Migration
    {
    }
}
