#pragma warning disable 612

namespace VelneTix.Migrations
{
	using VelneTix;
	using Microsoft.EntityFrameworkCore;
	using Microsoft.EntityFrameworkCore.Infrastructure;
	using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
	using Microsoft.EntityFrameworkCore.Migrations;

	public partial class UpdateFenvatoMarketingTables : Migration
	{
	}
}
