using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.Json;
using Microsoft.Extensions.Configuration;

namespace Selrino.Tests
{
    /// <summary>
    /// xUnit creates one ShopServer for every class marked [Collection("Shop")] and disposes it
    /// after the last of them.
    /// </summary>
    [CollectionDefinition("Shop")]
    public class ShopCollection : ICollectionFixture<ShopServer>
    {
    }

    /// <summary>
    /// Starts the shop stand-in from stubs/ on a free port of this machine for the test run, and
    /// gives each test its settings and a storage folder of its own.
    /// </summary>
    public sealed class ShopServer : IDisposable
    {
        private readonly Process process;

        public ShopServer()
        {
            BaseUrl = "http://127.0.0.1:" + FreePort();
            // The "Shop" assembly metadata gives the path of the shop program to start; Single
            // throws if it is missing or appears twice.
            var shop = typeof(ShopServer).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "Shop").Value;
            // Warning-level logging keeps the shop's request logs out of the test output.
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{shop}\" --urls {BaseUrl} --Logging:LogLevel:Default=Warning") { UseShellExecute = false })!;
            // The loop checks every 200 ms for up to 60 seconds and fails at once if the process
            // has exited.
            var until = DateTime.Now.AddSeconds(60);
            while (!Answers())
            {
                Assert.True(DateTime.Now < until && !process.HasExited, "the shop stand-in did not start");
                Thread.Sleep(200);
            }
        }

        public string BaseUrl { get; }

        /// <summary>
        /// Empty means no storage folder exists yet.
        /// </summary>
        public string StoragePath { get; private set; } = string.Empty;

        public static int FreePort()
        {
            // Port 0 lets the system choose a free port, and stopping the listener frees it again
            // for whoever uses the number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Points Program.Configuration at the shop (or another site) and the test's storage folder.</summary>
        public void Configure(string? siteBaseUrl = null)
        {
            // The folder is made once and kept when a test calls Configure again, as the
            // network-failure test does with another site.
            if (StoragePath.Length == 0)
            {
                // Gives <temp>/selrino-<32 hex digits>/RailWorks; the extra level lets tests put
                // files next to StoragePath.
                StoragePath = Path.Combine(Path.GetTempPath(), "selrino-" + Guid.NewGuid().ToString("N"), "RailWorks");
                Directory.CreateDirectory(StoragePath);
            }

            Program.Configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
            {
                ["SiteBaseUrl"] = siteBaseUrl ?? BaseUrl,
                ["StoragePath"] = StoragePath,
            }).Build();
        }

        public void DeleteStorage()
        {
            // The whole selrino-<guid> folder goes, with anything tests placed beside StoragePath,
            // and the next Configure makes a new one.
            Directory.Delete(Path.GetDirectoryName(StoragePath)!, true);
            StoragePath = string.Empty;
        }

        /// <summary>
        /// Each call signs in again and gets a new token; earlier tokens stay valid in the shop.
        /// </summary>
        public string Token(string user, string password) =>
            JsonDocument.Parse(Send(HttpMethod.Post, "wp-json/jwt-auth/v1/token", null, new { username = user, password })).RootElement.GetProperty("token").GetString()!;

        public string StoredSpec(string token) =>
            JsonDocument.Parse(Send(HttpMethod.Get, "wp-json/wp/v2/systemdetails", token, null)).RootElement.GetProperty("systemdetails").GetString()!;

        public void StoreSpec(string token, string systemdetails) =>
            Send(HttpMethod.Post, "wp-json/wp/v2/systemdetails", token, new { systemdetails });

        private string Send(HttpMethod method, string path, string? token, object? body)
        {
            using var client = new HttpClient();
            var request = new HttpRequestMessage(method, $"{BaseUrl}/{path}");
            if (token != null)
            {
                request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
            }

            if (body != null)
            {
                request.Content = new StringContent(JsonSerializer.Serialize(body), Encoding.UTF8, "application/json");
            }

            var response = client.SendAsync(request).GetAwaiter().GetResult();
            // A 401 or 403 from the shop throws here, so a bad token or password fails the test at
            // once.
            response.EnsureSuccessStatusCode();
            return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
        }

        private bool Answers()
        {
            try
            {
                using var client = new TcpClient();
                // A successful connect shows that the shop is listening on the port.
                client.Connect(IPAddress.Loopback, new Uri(BaseUrl).Port);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            process.Kill();
        }
    }
}
