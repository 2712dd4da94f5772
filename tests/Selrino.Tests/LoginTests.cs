/*
 * Drives the Login window against the running shop: filling the fields, signing in and checking
 * the messages shown, the Home windows opened and the details stored per user. The constructor
 * sets this test's configuration and handles each Home that opens after a good sign-in. That Home
 * gets closed once its orders have loaded, so the sign-in call can return. The shop keeps each
 * user's stored system details in memory for the whole run, so tests that change them put them
 * back. The remembered-login settings written by one test are read by the next Start in that test.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Microsoft.Extensions.Configuration;
using Selrino.Properties;

namespace Selrino.Tests
{
    [Collection("Shop")]
    public class LoginTests : IDisposable
    {
        private readonly ShopServer shop;
        private readonly Ui ui = new();
        /// <summary>
        /// The user name shown by each Home that loaded, in the order they opened.
        /// </summary>
        private readonly List<string> homesSeen = new();

        public LoginTests(ShopServer shop)
        {
            this.shop = shop;
            shop.Configure();
            // Home opens modally after a good sign-in: note whose it is once it has loaded, then close it.
            ui.OnDialog = form =>
            {
                // A Home still loading is left open, so only a Home whose loader has hidden is
                // counted and closed.
                if (form is Home home && !Ui.Get<ProgressBar>(home, "prges_Loader").Visible)
                {
                    homesSeen.Add(Ui.Get<Label>(home, "lbl_UserName").Text);
                    home.Close();
                }
            };
        }

        private static Login Start()
        {
            var login = new Login();
            login.Show();
            return login;
        }

        private Login SignIn(string user, string password, bool remember = false)
        {
            var login = Start();
            Ui.Get<TextBox>(login, "txt_UserName").Text = user;
            Ui.Get<TextBox>(login, "txt_Password").Text = password;
            Ui.Get<CheckBox>(login, "cb_Remember").Checked = remember;
            Ui.Get<Button>(login, "btnLogin").PerformClick();
            // The wait ends once Login is disposed, as after a good sign-in, or enabled, as after
            // a failed one.
            ui.WaitFor(() => login.IsDisposed || login.Enabled);
            return login;
        }

        [Fact]
        public void StartShowsTheSignInWindowWithTheGivenSettings()
        {
            var login = Start();

            Assert.True(login.Visible);
            // Both values come from the Program.Configuration that Configure set in the
            // constructor.
            Assert.Equal(shop.BaseUrl, login.Configuration.SiteBaseUrl);
            Assert.Equal(shop.StoragePath, login.Configuration.StoragePath);
        }

        [Fact]
        public void StartWithoutSettingsSaysConfigurationNotSetAndCloses()
        {
            // A configuration with no keys at all, so neither SiteBaseUrl nor StoragePath is set.
            Program.Configuration = new ConfigurationBuilder().Build();

            var login = Start();
            ui.WaitFor(() => login.IsDisposed);

            Assert.Equal(new[] { "Configuration Error: Configuration not Set" }, ui.Messages);
        }

        [Fact]
        public void SignInBindsTheAccountToThisMachineAndOpensHome()
        {
            // With alice's stored details empty, the first sign-in stores this machine's details
            // and the second has to match them.
            shop.StoreSpec(shop.Token("alice", "alice-rails"), string.Empty);

            Assert.True(SignIn("alice", "alice-rails").IsDisposed);
            // Read between the two sign-ins, so the value checked below was stored by the first
            // one.
            var stored = shop.StoredSpec(shop.Token("alice", "alice-rails"));
            Assert.True(SignIn("alice", "alice-rails").IsDisposed);

            Assert.Equal(new[] { "Alice Driver", "Alice Driver" }, homesSeen);
            Assert.Empty(ui.Messages);
            Assert.Equal(Ui.Call(Start(), "CurrentSystemSpec"), stored);
            // The stored details carry this machine's name between hyphens, in the same shape as
            // the value bob is given below.
            Assert.Contains("-" + Environment.MachineName + "-", stored);
        }

        [Fact]
        public void SignInFromAnotherMachineIsDenied()
        {
            var token = shop.Token("bob", "bob-signals");
            // Any details other than this machine's stand for another machine.
            shop.StoreSpec(token, "OtherBoard-OTHERPC-BFEBFBFF000906EA");
            try
            {
                var login = SignIn("bob", "bob-signals");

                Assert.False(login.IsDisposed);
                Assert.Equal(new[] { "Access Denied: Your system access is invalid. Please contact the administrator." }, ui.Messages);
                Assert.Empty(homesSeen);
            }
            finally
            {
                // The shop keeps these details for the whole run, so bob's binding is cleared for
                // the tests that follow.
                shop.StoreSpec(token, string.Empty);
            }
        }

        [Fact]
        public void SignInFailuresSayWhatWentWrong()
        {
            // A wrong password gets a 403 from the shop.
            SignIn("alice", "wrong-password");
            // FreePort closes its listener again, so nothing answers at this address and the
            // connection fails.
            shop.Configure("http://127.0.0.1:" + ShopServer.FreePort());
            SignIn("alice", "alice-rails");

            Assert.Equal(new[]
            {
                "Login Error: Login failed. Please check your credentials.",
                "Network Error: Oops! Something went wrong. Please check your internet connection and try again later.",
            }, ui.Messages);
            Assert.Empty(homesSeen);
        }

        [Theory]
        [InlineData("", "alice-rails", "txt_UserName", "Please Enter User Name")]
        [InlineData("alice", "", "txt_Password", "Please Enter Password")]
        public void AnEmptyFieldShowsItsErrorIconAndSendsNothing(string user, string password, string field, string error)
        {
            // Nothing ever accepts on this listener; Pending below shows whether Login tried to
            // connect at all.
            var site = new TcpListener(IPAddress.Loopback, 0);
            site.Start();
            shop.Configure("http://127.0.0.1:" + ((IPEndPoint)site.LocalEndpoint).Port);
            try
            {
                var login = Start();
                Ui.Get<TextBox>(login, "txt_UserName").Text = user;
                Ui.Get<TextBox>(login, "txt_Password").Text = password;
                // Validation runs the fields' Validating handlers, which set the error icons
                // checked below.
                login.ValidateChildren();
                Ui.Get<Button>(login, "btnLogin").PerformClick();
                // Lets queued window messages run before the checks.
                Application.DoEvents();

                Assert.Equal(error, Ui.Get<ErrorProvider>(login, "errorProvider1").GetError(Ui.Get<TextBox>(login, field)));
                Assert.True(login.Enabled);
                Assert.False(site.Pending());
                Assert.Empty(ui.Messages);
            }
            finally
            {
                site.Stop();
            }
        }

        [Fact]
        public void RememberMeFillsInTheNextStartAndUntickedClearsIt()
        {
            SignIn("alice", "alice-rails", remember: true);
            var next = Start();

            Assert.Equal("alice", Ui.Get<TextBox>(next, "txt_UserName").Text);
            Assert.Equal("alice-rails", Ui.Get<TextBox>(next, "txt_Password").Text);
            Assert.True(Ui.Get<CheckBox>(next, "cb_Remember").Checked);
            // The saved password is not the plain text the user typed.
            Assert.DoesNotContain("alice-rails", Settings.Default.Password);

            next.Dispose();
            // Signing in with the box unticked clears what the earlier sign-in remembered.
            SignIn("alice", "alice-rails", remember: false);
            next = Start();

            Assert.Equal(string.Empty, Ui.Get<TextBox>(next, "txt_UserName").Text);
            Assert.Equal(string.Empty, Ui.Get<TextBox>(next, "txt_Password").Text);
            Assert.False(Ui.Get<CheckBox>(next, "cb_Remember").Checked);
        }

        [Fact]
        public void LinksOpenTheShopPagesInTheBrowser()
        {
            // A browser opener on PATH that notes each address it is handed.
            var bin = Path.GetDirectoryName(shop.StoragePath)!;
            var opened = Path.Combine(bin, "opened");
            // The script appends the address it is given to the file opened, one line per call.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + opened + "\"\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open"))!.WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            // The folder goes at the front of PATH, so this xdg-open is found before any other.
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + path);
            try
            {
                // A new user's window: both fields empty, the cursor in User name.
                var login = Start();
                Ui.Get<TextBox>(login, "txt_UserName").Text = string.Empty;
                Ui.Get<TextBox>(login, "txt_Password").Text = string.Empty;
                Ui.Get<TextBox>(login, "txt_UserName").Focus();
                var links = new[] { "link_Forgot", "link_Register", "link_PrivacyPolicy" };
                for (var i = 0; i < links.Length; i++)
                {
                    Ui.Click(Ui.Get<LinkLabel>(login, links[i]));
                    // Waiting for i + 1 lines before the next click keeps the lines in the same
                    // order as the links.
                    ui.WaitFor(() => File.Exists(opened) && File.ReadAllLines(opened).Length == i + 1);
                }

                Assert.Equal(new[] { "/password-reset", "/register", "/privacy-policy/" }.Select(page => shop.BaseUrl + page), File.ReadAllLines(opened));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void CancelClosesTheSignInWindowAndEndsTheProgram()
        {
            // Application.Run below runs its own message loop until the form closes, so the test
            // returns only once Cancel has ended it.
            var login = new Login();
            login.Shown += (_, _) =>
            {
                // An empty field that failed validation does not hold the window open.
                Ui.Get<TextBox>(login, "txt_UserName").Text = string.Empty;
                login.ValidateChildren();
                // Cancel is clicked from Shown, after the user name field has already failed
                // validation.
                Ui.Raise(Ui.Get<Button>(login, "btn_Cancel"), "OnClick", EventArgs.Empty);
            };

            Application.Run(login);

            Assert.True(login.IsDisposed);
        }

        public void Dispose()
        {
            ui.Dispose();
            shop.DeleteStorage();
        }
    }
}
