using Microsoft.EntityFrameworkCore;
using TordaFen.Config;
using TordaFen.DataAccess.Context;
using TordaFen.DataAccess.Models;
using TordaFen.DTOs;
using TordaFen.Tools;

namespace TordaFen.Managers
{
    public class SyncManager
    {
        private static readonly Lazy<SyncManager> lazy = new Lazy<SyncManager>(() => new SyncManager());
        public static SyncManager Instance { get { return lazy.Value; } }

        /// <summary>
        /// Fetches every stored address's templates, stores them in place of the old ones, writes
        /// their signatures and records the time; an address the server refuses keeps what it had.
        /// </summary>
        public async Task Synchronize()
        {
            List<Email> emails = await ApplicationDbContext.Instance.Tbl_Emails.Include(e => e.Templates).ToListAsync();

            foreach (var email in emails)
            {
                var result = await ApiClient.GetTemplates(email.EmailAddress);
                if (result.IsSuccess)
                {
                    StoreTemplates(email, result.Data);
                }
            }

            ApplicationDbContext.Instance.Tbl_SyncLogs.Add(new SyncLog { SyncDateTime = DateTime.Now });
            await ApplicationDbContext.Instance.SaveChangesAsync();
        }

        /// <summary>
        /// Replaces the address's templates (saved by the caller) and writes each one's html into
        /// the signatures folder as &lt;TemplateName&gt;.htm.
        /// </summary>
        public void StoreTemplates(Email email, List<APIResponseDTO> templates)
        {
            ApplicationDbContext.Instance.Tbl_Templates.RemoveRange(email.Templates);
            email.Templates = templates.Select(t => new Template { TemplateName = t.name, Html = t.html }).ToList();

            Directory.CreateDirectory(AppSettings.SignaturesFolder);
            foreach (var template in templates)
            {
                File.WriteAllText(Path.Combine(AppSettings.SignaturesFolder, template.name + ".htm"), template.html);
            }
        }

        /// <summary>
        /// The time the last Synchronize recorded; DateTime.MinValue before the first.
        /// </summary>
        public async Task<DateTime> GetLastSyncDateTime()
        {
            return await ApplicationDbContext.Instance.Tbl_SyncLogs
                .OrderByDescending(s => s.ID)
                .Select(s => s.SyncDateTime)
                .FirstOrDefaultAsync();
        }
    }
}
