namespace Selrino
{
    /// <summary>
    /// The application start-up settings that .NET 6 generates, as far as .NET Framework has them.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
