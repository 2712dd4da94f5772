using Microsoft.Extensions.Configuration;

namespace Selrino
{
    static class Program
    {
        public static IConfiguration Configuration;
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The settings file is optional, so a missing appsettings.json starts with empty
            // configuration rather than failing; it is reloaded when changed on disk.
            var builder = new ConfigurationBuilder().AddJsonFile("appsettings.json", true, true);
            Configuration = builder.Build();
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            // The login form is the main form, so closing it ends the application.
            Application.Run(new Login());
        }
    }
}
