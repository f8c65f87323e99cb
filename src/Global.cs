namespace TordaFen
{
    /// <summary>
    /// Process-wide state shared by Program and the screens.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// Set when the program is started with any command-line argument (a startup launch).
        /// </summary>
        public static bool IS_STARTUP;

        /// <summary>
        /// The form passed to Application.Run; only it shows the tray icon.
        /// </summary>
        public static Form? LAUNCHER_INSTANCE;

        /// <summary>
        /// The screen that was last hidden by closing it.
        /// </summary>
        public static Form? CURRENT_STATE_INSTANCE;
    }
}
