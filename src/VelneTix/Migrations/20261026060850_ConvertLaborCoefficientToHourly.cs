/*
 * Rescales the stored LaborCoefficient of every row in the RobotTechnicalServiceSetting table by a
 * factor of 60, and Down applies the inverse.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20261026060850_ConvertLaborCoefficientToHourly")]
    /// <inheritdoc />
    public partial class ConvertLaborCoefficientToHourly : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // With no WHERE clause, each row is scaled; for example, a coefficient of 2 becomes
            // 120.
            migrationBuilder.Sql(
                "UPDATE \"RobotTechnicalService\".\"RobotTechnicalServiceSetting\" SET \"LaborCoefficient\" = \"LaborCoefficient\" * 60");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Divides by 60 to reverse Up, so 120 returns to 2.
            migrationBuilder.Sql(
                "UPDATE \"RobotTechnicalService\".\"RobotTechnicalServiceSetting\" SET \"LaborCoefficient\" = \"LaborCoefficient\" / 60");
        }
    }
}
