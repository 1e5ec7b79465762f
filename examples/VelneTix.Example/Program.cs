/*
 * Seeds and prints demo data: it checks that FENVATO_DB_CONNECTION is set, builds a context,
 * creates the schema, runs the embedded SQL functions script and inserts sample rows. It then
 * lists departments, categories and products ordered by ID through the service classes. Returns 1
 * when the variable is empty or unset, and 0 otherwise.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix;
using VelneTix.FenvatoStore.Models;
using VelneTix.FenvatoStore.Services;
using VelneTix.RobotDepartmentTracking.Models;
using VelneTix.RobotDepartmentTracking.Services;

if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("FENVATO_DB_CONNECTION")))
{
    Console.Error.WriteLine("Set FENVATO_DB_CONNECTION to a local PostgreSQL (see README).");
    return 1;
}

using var db = new FenvatoDbContextFactory().CreateDbContext(args);
db.Database.EnsureCreated();
// A missing resource yields a null stream, and the StreamReader constructor throws on null.
using (var functions = typeof(FenvatoDBContext).Assembly.GetManifestResourceStream("VelneTix.SqlFunctions.sql"))
    db.Database.ExecuteSqlRaw(new StreamReader(functions).ReadToEnd());

var category = new StoreProductCategory { Name = "Robot apps" };
// Nothing checks for earlier rows, so every run adds these again; the category is inserted through
// the product's navigation property.
db.AddRange(
    new Department { Name = "Production" },
    new Department { Name = "Archive", IsDeleted = true },
    new StoreProduct { Name = "Guide tour", ShortDescription = "Museum guide", StoreProductCategory = category });
db.SaveChanges();

foreach (var department in new DepartmentService(db).Department.OrderBy(x => x.ID))
    Console.WriteLine($"Department {department.ID}: {department.Name}");
foreach (var productCategory in new StoreProductCategoryService(db).StoreProductCategory.OrderBy(x => x.ID))
    Console.WriteLine($"Category {productCategory.ID}: {productCategory.Name}");
foreach (var product in new StoreProductService(db).StoreProduct.Include(x => x.StoreProductCategory).OrderBy(x => x.ID))
    Console.WriteLine($"Product {product.ID}: {product.Name} ({product.StoreProductCategory?.Name})");
return 0;
