namespace VelneTix.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261015135328_UpdateResellerAuthorizedPerson")]
    public partial class UpdateResellerAuthorizedPerson : Migration
    {
        /// <inheritdoc />
        public UpdateResellerAuthorizedPerson()
        {

        }
    }
}
