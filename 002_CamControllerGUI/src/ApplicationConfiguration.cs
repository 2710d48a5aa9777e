namespace CamControllerGUI {
    internal static class ApplicationConfiguration {
        /// <summary>
        ///  Initializes the application configuration.
        /// </summary>
        public static void Initialize() {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            // SystemAware uses the DPI at startup; forms designed at 144 DPI rescale from it, and
            // other monitors bitmap-stretch them.
#if NET
            System.Windows.Forms.Application.SetHighDpiMode(System.Windows.Forms.HighDpiMode.SystemAware);
#endif
        }
    }
}
