namespace VelneTix.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

    public partial class UpdateResellerAuthorizedPerson : Migration
    {
        /// <inheritdoc />
        public UpdateResellerAuthorizedPerson()
        {

        }
    }
}
