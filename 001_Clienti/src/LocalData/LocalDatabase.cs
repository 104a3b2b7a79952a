using Clienti.LocalData.Models;
using Microsoft.EntityFrameworkCore;

namespace Clienti.LocalData;

/// <summary>
/// The app's own SQLite database: favourites, the cart and the order templates. The file lives in
/// the user's local application-data folder.
/// </summary>
public class LocalDatabase : DbContext
{
    public DbSet<Preferiti> Preferiti { get; set; }

    public DbSet<RigheModelli> RigheModelli { get; set; }

    public DbSet<ModelliOrdini> ModelliOrdini { get; set; }

    public static string DatabasePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Clienti.db3");

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder) => optionsBuilder.UseSqlite($"Data Source={DatabasePath}");
}
