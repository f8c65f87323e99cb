/*
 * An Entity Framework Core context over a SQLite file that holds addresses, templates and sync
 * logs. The screens share one Instance, and other code can still create separate contexts, as the
 * tests do.
 */
using Microsoft.EntityFrameworkCore;
using TordaFen.Config;
using TordaFen.DataAccess.Models;

namespace TordaFen.DataAccess.Context
{
    public class ApplicationDbContext : DbContext
    {
        /// <summary>
        /// One context per process, shared by the screens and SyncManager.
        /// </summary>
        private static readonly Lazy<ApplicationDbContext> lazy = new Lazy<ApplicationDbContext>(() => new ApplicationDbContext());
        public static ApplicationDbContext Instance { get { return lazy.Value; } }

        public DbSet<Email> Tbl_Emails { get; set; }
        public DbSet<Template> Tbl_Templates { get; set; }
        public DbSet<SyncLog> Tbl_SyncLogs { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Each new context resolves DatabaseFile against the program folder when it is
            // configured.
            optionsBuilder.UseSqlite("Data Source=" + AppSettings.DatabaseFile);
        }
    }
}
