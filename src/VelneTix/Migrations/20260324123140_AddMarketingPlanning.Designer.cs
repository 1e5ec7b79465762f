using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260324123140_AddMarketingPlanning")]
    partial class AddMarketingPlanning
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.HasPostgresEnum(modelBuilder, "FenvatoMarketingPlanning", "sector_type", new[] { "Alimentation", "BoissonAveAlcool", "BoissonSansAlcool", "Cosmetique", "SoinCorporel", "SoinBucale", "SoinCapillaire", "Sucrerie", "ProduitLaitiers", "ProduitApiole", "Biscuit", "Gateau", "Chocolat", "ProduitMenager", "ObjetCommerciaux", "CollecteurLipidique", "Papeterie", "Pharmacie", "NoSupermarket" });
            NpgsqlModelBuilderExtensions.HasPostgresEnum(modelBuilder, "FenvatoMarketingPlanning", "user_role", new[] { "SystemAdmin", "MarketingManager", "FieldAgent", "Supervisor" });
            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);
#pragma warning restore 612, 618
        }
    }
}
