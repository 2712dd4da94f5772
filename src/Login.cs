/*
 * Signs a user in against a configured HTTP endpoint and then ties the account to this machine
 * before opening the home window. The click handler posts the credentials and reads a token. It
 * then passes the same HttpClient to ValidateSystemSpec, which fetches the stored machine
 * fingerprint and either compares it with CurrentSystemSpec or registers one through
 * UpdateSystemSpec when none is stored. StartLoading and StopLoading wrap the request, and every
 * exit path has to call StopLoading or the form stays disabled. Remembered credentials are kept in
 * the application Settings, with the password protected for the current Windows user and restored
 * when the form loads.
 */
using Selrino.Constants;
using Selrino.Models;
using System.Text;
using System.Text.Json;
using Selrino.Options;
using System.Net.NetworkInformation;
using Microsoft.Extensions.Configuration;
using System.Diagnostics;
using Selrino.Properties;
using System.Management;
using System.Configuration;
using System.Security.Cryptography;

namespace Selrino
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();


            this.StartPosition = FormStartPosition.CenterScreen;
            // Binding happens once, here. When there is nothing to bind, Get returns null, and
            // Login_Load checks for that before any URL is used.
            Configuration = Program.Configuration.Get<Config>();

        }

        public Config Configuration { get; }

        /// <summary>
        /// This is an async void event handler, so the catch blocks below are the only thing that
        /// keeps a failed request from escaping to the UI thread.
        /// </summary>
        private async void btnLogin_Click(object sender, EventArgs e)
        {

            var username = txt_UserName.Text;
            var password = txt_Password.Text;

            // A blank field returns with no message; the Validating handlers already mark blank
            // fields with the error icon.
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                return;
            }

            // System.Text.Json keeps the property names as written, so the body is
            // {"username":...,"password":...}.
            var loginRequest = new
            {
                username,
                password
            };


            // The whole form is disabled before the first await, so a second click or Enter cannot
            // start another request while this one is pending.
            StartLoading();

            try
            {
                // A single client serves the login call and the system-spec calls, so the headers
                // that ValidateSystemSpec sets also apply to its later requests.
                using (var client = new HttpClient())
                {

                    HttpContent content = new StringContent(JsonSerializer.Serialize(loginRequest), Encoding.UTF8, "application/json");
                    HttpResponseMessage response = await client.PostAsync(Configuration.LogInApi, content);

                    if (response.IsSuccessStatusCode)
                    {
                        lbl_updateMessage.Text = "Getting Sysem Specifications";

                        var jsonData = await response.Content.ReadAsStringAsync();
                        // Malformed JSON throws JsonException, which the general catch reports. A
                        // null result comes only from a literal JSON null.
                        var tokenObj = JsonSerializer.Deserialize<TokenModel>(jsonData);

                        if (tokenObj == null)
                        {
                            StopLoading();

                            MessageBox.Show("Login failed. Please check your credentials.", "Login Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;
                        }

                        var token = tokenObj.token;

                        // Validate system specifications
                        if (!await ValidateSystemSpec(client, token))
                        {
                            StopLoading();

                            MessageBox.Show("Your system access is invalid. Please contact the administrator.", "Access Denied", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;
                        }

                        // When unchecked, the stored username and password are cleared, so
                        // credentials remembered earlier are wiped by the next successful sign-in.
                        if (cb_Remember.Checked)
                        {
                            Settings.Default.UserName = username;
                            Settings.Default.Password = ProtectPassword(password);
                            Settings.Default.RememberMe = cb_Remember.Checked;
                        }
                        else
                        {
                            Settings.Default.UserName = null;
                            Settings.Default.Password = null;
                            Settings.Default.RememberMe = cb_Remember.Checked;
                        }

                        // Settings are only saved here, after the token and the machine check have
                        // both succeeded. A failed sign-in leaves the stored values unchanged.
                        Settings.Default.Save();

                        // Proceed to the next form if validation succeeds
                        Hide();
                        // ShowDialog blocks until Home closes. After that the loading state is
                        // undone and this form closes too.
                        var home = new Home(token, tokenObj.user_display_name);
                        home.ShowDialog();
                        StopLoading();
                        Close();
                    }
                    else
                    {
                        StopLoading();

                        MessageBox.Show("Login failed. Please check your credentials.", "Login Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (HttpRequestException)
            {
                // PostAsync and GetAsync throw HttpRequestException for connection failures. Any
                // other exception lands in the next catch. Both catches call StopLoading so the
                // form becomes usable again.
                MessageBox.Show("Oops! Something went wrong. Please check your internet connection and try again later.", "Network Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                StopLoading();
            }
            catch (Exception)
            {
                MessageBox.Show("Oops! Something went wrong.", "Login Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                StopLoading();
            }
        }

        /// <summary>
        /// pnl_btn_Login has the same location and size as btnLogin (66,393 and 343x51), so showing
        /// it covers the button with the loader image.
        /// </summary>
        private void StartLoading()
        {
            btnLogin.Enabled = false;
            Enabled = false;
            pnl_btn_Login.Visible = true;

            lbl_updateMessage.Text = "Signing in progress";
            lbl_updateMessage.Visible = true;
        }

        /// <summary>
        /// Undoes StartLoading step for step and also clears the status text that
        /// ValidateSystemSpec's caller may have changed.
        /// </summary>
        private void StopLoading()
        {
            pnl_btn_Login.Visible = false;

            btnLogin.Enabled = true;
            Enabled = true;


            lbl_updateMessage.Text = string.Empty;
            lbl_updateMessage.Visible = false;
        }

        /// <summary>
        /// Returns true when the server's fingerprint matches this machine, or when none is stored
        /// yet and registering succeeds. It returns false on a mismatch or on any other status.
        /// </summary>
        private async Task<bool> ValidateSystemSpec(HttpClient client, string token)
        {
            // Set Authorization header
            client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
            // Asks the server and any cache in between for a fresh fingerprint rather than a
            // stored response.
            client.DefaultRequestHeaders.CacheControl = new System.Net.Http.Headers.CacheControlHeaderValue { NoCache = true };

            // Fetch system specifications
            var response = await client.GetAsync(Configuration.SystemDetails);

            if (response.IsSuccessStatusCode)
            {
                var jsonData = await response.Content.ReadAsStringAsync();
                var systemSpec = JsonSerializer.Deserialize<SystemdetailsModel>(jsonData);

                // Get current system specifications
                string currentSystemSpec = CurrentSystemSpec();

                // Compare and validate
                if (string.IsNullOrEmpty(systemSpec.systemdetails))
                {
                    return await UpdateSystemSpec(client, token, currentSystemSpec);
                }

                // This is an exact comparison, so a change to the board product, the machine name
                // or the processor id (for example, renaming the computer) denies access.
                return systemSpec.systemdetails == currentSystemSpec;
            }
            else if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                // Handle the case where system details are not found
                return await UpdateSystemSpec(client, token, CurrentSystemSpec());
            }

            // Statuses such as 401 or 500 end here and show up as the Access Denied message.
            return false;

        }

        /// <summary>
        /// Posts {"systemdetails":...} to the same SystemDetails URL that the GET used. Only the
        /// status code decides the result; the body is read and discarded.
        /// </summary>
        private async Task<bool> UpdateSystemSpec(HttpClient client, string token, string systemdetails)
        {

            client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);




            var systemDetailsRequest = new
            {
                systemdetails
            };


            HttpContent content = new StringContent(JsonSerializer.Serialize(systemDetailsRequest), Encoding.UTF8, "application/json");
            HttpResponseMessage response = await client.PostAsync(Configuration.SystemDetails, content);

            if (response.IsSuccessStatusCode)
            {
                await response.Content.ReadAsStringAsync();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Joins the three values with hyphens, board first. Board "X1", machine "DESK1" and
        /// processor "ABC123" give "X1-DESK1-ABC123". An empty WMI value still gives a stable
        /// string such as "-DESK1-ABC123".
        /// </summary>
        private string CurrentSystemSpec()
        {

            string processorId = GetProcessorId();
            string mobo = getModel();
            string machineName = MachineName();

            return $"{mobo}-{machineName}-{processorId}";
        }

        private string MachineName()
        {
            return Environment.MachineName;
        }

        private string GetProcessorId()
        {
            return ReadWmiProperty("Win32_Processor", "ProcessorId");
        }

        private string getModel()
        {
            return ReadWmiProperty("Win32_BaseBoard", "Product");
        }

        /// <summary>
        /// The property of the first instance of a WMI class, or empty when there is none.
        /// </summary>
        private static string ReadWmiProperty(string wmiClass, string property)
        {
            // The query selects only the requested property. The loop returns on the first
            // instance, so on a machine with several processors only the first one enumerated
            // counts.
            using var searcher = new ManagementObjectSearcher($"SELECT {property} FROM {wmiClass}");
            foreach (ManagementBaseObject instance in searcher.Get())
            {
                return instance[property]?.ToString() ?? string.Empty;
            }

            return string.Empty;
        }

        private string GetMacAddress()
        {
            // Loop through all network interfaces on the machine
            foreach (var networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Check if the interface is operational (up and not a loopback or tunnel interface)
                if (networkInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback &&
                    networkInterface.NetworkInterfaceType != NetworkInterfaceType.Tunnel &&
                    networkInterface.OperationalStatus == OperationalStatus.Up)
                {
                    // Get the MAC address (physical address) as a string without dashes
                    return networkInterface.GetPhysicalAddress().ToString();
                }
            }

            return String.Empty;
        }

        /// <summary>
        /// Runs before the form is shown. A missing configuration is reported here, because the
        /// URLs in Configuration are needed by every link and by the sign-in.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            if(Configuration == null)
            {
                MessageBox.Show("Configuration not Set", "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.Close();
            }


            // UnprotectPassword returns null or empty unchanged, so on a first run both boxes stay
            // blank.
            txt_UserName.Text = Settings.Default.UserName;
            txt_Password.Text = UnprotectPassword(Settings.Default.Password);
            cb_Remember.Checked = Settings.Default.RememberMe;
        }

        /// <summary>
        /// DPAPI with CurrentUser scope means only the same Windows account can decrypt the value.
        /// Base64 turns the bytes into text for the string setting.
        /// </summary>
        private static string ProtectPassword(string password)
        {
            byte[] protectedBytes = ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(protectedBytes);
        }

        private static string UnprotectPassword(string storedPassword)
        {
            if (string.IsNullOrEmpty(storedPassword))
            {
                return storedPassword;
            }

            // Text that is not Base64, or that this user cannot decrypt, is not an error here; the
            // stored string itself fills the password box.
            try
            {
                byte[] plainBytes = ProtectedData.Unprotect(Convert.FromBase64String(storedPassword), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(plainBytes);
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                // Value saved by an earlier version of the settings; it is stored protected on the next sign-in.
                return storedPassword;
            }
        }

        /// <summary>
        /// Because AutoValidate is EnableAllowFocusChange, setting Cancel leaves the error icon
        /// showing but still lets focus move to another control.
        /// </summary>
        private void txt_UserName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // If the field is blank, show the error icon.
            if (string.IsNullOrEmpty(txt_UserName.Text))

            {
                string strError = "Please Enter User Name";
                e.Cancel = true;
                txt_UserName.Select(0, txt_UserName.Text.Length);
                // Set the ErrorProvider error with the text to display.
                this.errorProvider1.SetError(txt_UserName, strError);

            }
           
        }

        /// <summary>
        /// Passing an empty string to SetError removes the icon once the field passes validation.
        /// </summary>
        private void txt_UserName_Validated(object sender, EventArgs e)
        {
            errorProvider1.SetError(txt_UserName, "");
        }

        private void txt_Password_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // If the field is blank, show the error icon.
            if (string.IsNullOrEmpty(txt_Password.Text))

            {
                string strError = "Please Enter Password";
                e.Cancel = true;
                txt_Password.Select(0, txt_Password.Text.Length);
                // Set the ErrorProvider error with the text to display.
                this.errorProvider1.SetError(txt_Password, strError);
            }
        }

        private void txt_Password_Validated(object sender, EventArgs e)
        {
            errorProvider1.SetError(txt_Password, "");
        }

        /// <summary>
        /// Turning off auto-validation first stops a blank field's Validating handler from running
        /// as the form closes.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.AutoValidate = AutoValidate.Disable;
            this.Close();
        }
        /// <summary>
        /// Resetting Cancel before the base call lets the window close even after a Validating
        /// handler has rejected a blank field.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;

            base.OnClosing(e);
        }

        /// <summary>
        /// The URL is plain concatenation, so any slash between the base and the path has to come
        /// from one of the two values.
        /// </summary>
        private void link_Forgot_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl($"{Configuration.SiteBaseUrl}{ApiConstants.ForgotUrl}");

        }

        private void link_Register_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl($"{Configuration.SiteBaseUrl}{ApiConstants.RegisterUrl}");
        }

        private void link_PrivacyPolicy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl($"{Configuration.SiteBaseUrl}{ApiConstants.PrivacyPolicyUrl}");
        }

        /// <summary>
        /// Parsing through Uri throws UriFormatException for a string that is not an absolute URI,
        /// before any process is started.
        /// </summary>
        private void OpenUrl(string url)
        {
            Uri uriResult = new Uri(url);

            var ps = new ProcessStartInfo()
            {
                FileName = uriResult.ToString(),
                UseShellExecute = true
            };
            // Mono's shell execute does not reach the desktop's opener, so it is started by name.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                ps = new ProcessStartInfo("xdg-open", uriResult.ToString());
            }
            // With UseShellExecute the operating system opens the URL in its default handler
            // instead of treating it as a program to run.
            Process.Start(ps);
        }



    }
}
