using System.Configuration;

namespace TordaFen.Config
{
    /// <summary>
    /// The program's settings, read from App.config.
    /// </summary>
    public static class AppSettings
    {
        public static string ApiBaseUrl { get; set; } = ConfigurationManager.AppSettings["ApiBaseUrl"];

        public static string DatabaseFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DatabaseFile"]);

        /// <summary>
        /// The mail client's signatures folder: %APPDATA%\Microsoft\Signatures on Windows.
        /// </summary>
        public static string SignaturesFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Signatures");
    }
}
