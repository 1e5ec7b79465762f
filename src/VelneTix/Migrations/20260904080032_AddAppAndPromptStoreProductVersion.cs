#pragma warning disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260904080032_AddAppAndPromptStoreProductVersion")]
    public partial class AddAppAndPromptStoreProductVersion : Migration
    {
        public AddAppAndPromptStoreProductVersion()
        {
        }
    }
}
