using TordaFen.DataAccess.Context;

namespace TordaFen
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.

            ApplicationConfiguration.Initialize();

            #region STARTUP

            // Any command-line argument marks a startup launch; its value is not checked.
            if (args.Length > 0)
            {
                Global.IS_STARTUP = true;
            }
            #endregion

            // Creates the SQLite schema if it is absent; an existing database is left as it is.
            ApplicationDbContext.Instance.Database.EnsureCreated();
            // With no stored addresses the app opens on the add screen, and that form becomes the
            // launcher that owns the tray icon.
            if (ApplicationDbContext.Instance.Tbl_Emails.Count() > 0)
            {
                Global.LAUNCHER_INSTANCE = MyEmailsScreen.Instance;
                Application.Run(MyEmailsScreen.Instance);
            }
            else
            {
                Global.LAUNCHER_INSTANCE = AddEmailScreen.Instance;
                Application.Run(AddEmailScreen.Instance);
            }

        }
    }

    static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
#if NETCOREAPP3_0_OR_GREATER
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
#endif
        }
    }
}
