/*
 * Declares an Entity Framework Core migration class, derived from Migration, with a parameterless
 * constructor.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

namespace VelneTix.Migrations;

public partial class UpdateResellerDescriptionTable : Migration
{
    /// <summary>
    /// Does nothing itself; only the implicit base Migration constructor runs.
    /// </summary>
    public UpdateResellerDescriptionTable()
    {
    }
}
