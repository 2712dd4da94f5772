/*
 * Loads the signed-in user's products from a configured web API, lists them in a grid that can be
 * filtered by category, and installs, uninstalls and activates the selected product on disk.
 * Installing downloads a zip and extracts it under the configured StoragePath. Uninstalling
 * deletes the product's listed folders and files. Activating copies chosen files into a
 * destination folder, and those copies are deleted again when the form closes or the user signs
 * out. Every disk path is first checked by IsWithinStoragePath. Long operations are wrapped in
 * StartLoader, CompleteLoader and StopLoader, and installing runs on a BackgroundWorker that
 * reaches the controls through UpdateControlOnUIThread.
 */
using System.IO.Compression;
using System.Net.Http.Headers;
using System.Text.Json;
using Selrino.Constants;
using Selrino.Models;
using Selrino.Options;
using Microsoft.Extensions.Configuration;

namespace Selrino
{
    public partial class Home : Form
    {
        public Config Configuration { get; }
        /// <summary>
        /// The full product list from the last successful GetOrders call; category filtering, grid
        /// numbering and deactivation all read this, never the filtered grid contents.
        /// </summary>
        public IEnumerable<Product> Products { get; private set; } = new List<Product>();

        /// <summary>
        /// One binding source reused by every RefreshGrid call, so the grid is always rebound to
        /// the same object.
        /// </summary>
        private readonly BindingSource _binding = new();
        /// <summary>
        /// Sent as a Bearer header when listing products and as an auth query value when
        /// downloading a product archive.
        /// </summary>
        private readonly string jwtToken;
        /// <summary>
        /// Position of the animated progress bar, advanced by tmr_Loading_Tick and reset to 1 by
        /// StartLoader.
        /// </summary>
        private int progressBarValue;

        public Home(string token, string name)
        {
            InitializeComponent();
            // Binds the whole application configuration onto a Config object; a null result means
            // it could not be bound, which is reported before the form asks to close.
            Configuration = Program.Configuration.Get<Config>();

            if (Configuration == null)
            {
                MessageBox.Show("Please Uninstall and Install Application Again", "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }

            // Set center:
            StartPosition = FormStartPosition.CenterScreen;
            jwtToken = token;
            lbl_UserName.Text = name;
            // Install and uninstall stay disabled until dataGridView1_SelectionChanged sees a
            // selected product row.
            btnInstall.Enabled = false;
            btnUninstall.Enabled = false;
        }

        /// <summary>
        /// Locks every action control and starts the timer-driven bar; callers pair it with
        /// StopLoader, usually with CompleteLoader first.
        /// </summary>
        private void StartLoader()
        {
            btnActivate.Enabled = false;
            btnExit.Enabled = false;
            btnInstall.Enabled = false;
            btnUninstall.Enabled = false;
            lnkSignOut.Enabled = false;
            dataGridView1.Enabled = false;

            prges_Loader.Value = 1;
            prges_Loader.Visible = true;
            lblWait.Visible = true;

            progressBarValue = 1;
            tmr_Loading.Start();
        }

        private void StopLoader()
        {
            // Re-enables all action buttons whatever the current selection is, then hides the bar
            // and the wait label.
            prges_Loader.Value = 100;

            btnActivate.Enabled = true;
            btnExit.Enabled = true;
            btnInstall.Enabled = true;
            btnUninstall.Enabled = true;
            lnkSignOut.Enabled = true;
            dataGridView1.Enabled = true;

            prges_Loader.Visible = false;
            lblWait.Visible = false;
            tmr_Loading.Stop();
        }

        /// <summary>
        /// Fills the bar and freezes it, so it shows as complete while a result message box is
        /// open; StopLoader then hides it.
        /// </summary>
        private void CompleteLoader()
        {
            prges_Loader.Value = 100;
            tmr_Loading.Stop();
        }

        /// <summary>
        /// Returns null after any failure, including a non-success status, which shows no message;
        /// only a thrown exception shows a message and closes the form.
        /// </summary>
        public async Task<IEnumerable<Product>?> GetOrders()
        {
            using HttpClient client = new();

            client.BaseAddress = new Uri(Configuration.GetProductsApi);
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", jwtToken);

            try
            {
                // The empty relative URI requests the configured products address itself.
                var response = await client.GetAsync("");
                if (response.IsSuccessStatusCode)
                {
                    var jsonData = await response.Content.ReadAsStringAsync();
                    // Each order in the JSON array contributes only its first product. A JSON null
                    // makes Select throw, and that lands in the general catch.
                    IEnumerable<Product> orders = JsonSerializer.Deserialize<List<Order>>(jsonData)!
                        .Select(o => o.products[0]).ToList();

                    Products = orders;
                    return orders;
                }
            }
            catch (HttpRequestException)
            {
                MessageBox.Show("Oops! Something went wrong. Please check your internet connection and try again later.", "Network Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();

            }
            catch (Exception)
            {
                MessageBox.Show("Oops! Something went wrong.", "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
            return null;
        }

        private async void btnInstall_Click(object sender, EventArgs e)
        {
            bgwork_Install.RunWorkerAsync();
        }

        /// <summary>
        /// Entries with an empty Name are folders and are only created; the others are files that
        /// are written with overwrite. In both cases every occurrence of
        /// HomeConstants.ArchiveFolderPath is removed from the entry path, which is then joined to
        /// StoragePath.
        /// </summary>
        private void ExtractFolder(ZipArchive archive)
        {

            foreach (ZipArchiveEntry entry in archive.Entries)
            {
                // The low bits of ExternalAttributes hold the DOS flags, which match the
                // FileAttributes values.
                var entryAttributes = (FileAttributes)entry.ExternalAttributes;

                // Zip folder entries have an empty Name and a FullName that ends with a separator;
                // zip paths normally use '/', which is AltDirectorySeparatorChar on Windows.
                if (entry.Name == string.Empty)
                {
                    if (entry.FullName.EndsWith(Path.DirectorySeparatorChar) || entry.FullName.EndsWith(Path.AltDirectorySeparatorChar))
                    {
                        var directoryPath = entry.FullName.Replace(HomeConstants.ArchiveFolderPath, string.Empty);

                        // The archive's own top folder reduces to an empty path and maps to
                        // StoragePath itself, so it is skipped.
                        if (directoryPath == string.Empty)
                        {
                            continue;
                        }

                        var directoryExtractPath = Path.GetFullPath(Path.Combine(Configuration?.StoragePath!, directoryPath));
                        // An entry whose path resolves outside StoragePath, for example through
                        // "..", is skipped without error.
                        if (!IsWithinStoragePath(directoryExtractPath))
                        {
                            continue;
                        }

                        if (!Directory.Exists(directoryExtractPath))
                        {
                            Directory.CreateDirectory(directoryExtractPath);
                        }

                        DirectoryInfo directoryInfo = new(directoryExtractPath);

                        // Each flag is ORed into the current attributes, so Hidden, System and
                        // ReadOnly can all end up set together.
                        if (entryAttributes.HasFlag(FileAttributes.Hidden))
                        {
                            directoryInfo.Attributes = File.GetAttributes(directoryExtractPath) | FileAttributes.Hidden;
                        }

                        if (entryAttributes.HasFlag(FileAttributes.System))
                        {
                            directoryInfo.Attributes = File.GetAttributes(directoryExtractPath) | FileAttributes.System;
                        }

                        if (entryAttributes.HasFlag(FileAttributes.ReadOnly))
                        {
                            directoryInfo.Attributes = File.GetAttributes(directoryExtractPath) | FileAttributes.ReadOnly;
                        }
                    }
                }
                if (entry.Name != string.Empty)
                {
                    var filePath = Path.GetFullPath(Path.Combine(Configuration?.StoragePath!, entry.FullName.Replace(HomeConstants.ArchiveFolderPath, string.Empty)));
                    if (!IsWithinStoragePath(filePath))
                    {
                        continue;
                    }

                    // Overwriting a hidden, system or read-only file throws
                    // UnauthorizedAccessException, so those flags are cleared first.
                    if (File.Exists(filePath))
                    {
                        if ((File.GetAttributes(filePath) & (FileAttributes.Hidden | FileAttributes.ReadOnly | FileAttributes.System)) != 0)
                        {
                            File.SetAttributes(filePath, FileAttributes.Normal);
                        }
                    }

                    // An archive need not hold an entry for each folder, so the file's own folder
                    // is created here.
                    Directory.CreateDirectory(Path.GetDirectoryName(filePath)!);
                    // The flags are applied after the write, because extracting onto a file that
                    // still had them set would fail.
                    entry.ExtractToFile(filePath, true);

                    if (entryAttributes.HasFlag(FileAttributes.Hidden))
                    {
                        File.SetAttributes(filePath, File.GetAttributes(filePath) | FileAttributes.Hidden);
                    }

                    if (entryAttributes.HasFlag(FileAttributes.ReadOnly))
                    {
                        File.SetAttributes(filePath, File.GetAttributes(filePath) | FileAttributes.ReadOnly);
                    }

                    if (entryAttributes.HasFlag(FileAttributes.System))
                    {
                        File.SetAttributes(filePath, File.GetAttributes(filePath) | FileAttributes.System);
                    }
                }
            }
        }

        /// <summary>
        /// Path.Combine with "." and GetFullPath give a normalised base. GetRelativePath then shows
        /// whether the path climbs out of it or lies on another root. With StoragePath C:\Store,
        /// C:\Store\App\a.dll gives App\a.dll and is accepted, C:\Store\..\Other gives ..\Other and
        /// is refused, D:\x stays rooted and is refused, and C:\Store itself gives "." and is
        /// accepted.
        /// </summary>
        private bool IsWithinStoragePath(string path)
        {
            var basePath = Path.GetFullPath(Path.Combine(Configuration?.StoragePath ?? string.Empty, "."));
            var relative = Path.GetRelativePath(basePath, Path.GetFullPath(path));
            return relative != ".."
                && !relative.StartsWith(".." + Path.DirectorySeparatorChar, StringComparison.Ordinal)
                && !relative.StartsWith(".." + Path.AltDirectorySeparatorChar, StringComparison.Ordinal)
                && !Path.IsPathRooted(relative);
        }

        /// <summary>
        /// The grid and categories are filled only from a successful fetch; on failure the loader
        /// is only stopped.
        /// </summary>
        private async void Home_Load(object sender, EventArgs e)
        {
            StartLoader();
            var orders = await GetOrders();
            if (orders == null)
            {
                StopLoader();
                return;
            }
            RefreshGrid(orders.ToList());
            // Categories are trimmed before Distinct, so " Games" and "Games" become one entry.
            SetCategories(orders.Select(p => p.Category.Trim()).Distinct().ToList());
            CompleteLoader();
            StopLoader();
        }

        private void SetCategories(IEnumerable<string> categories)
        {
            // The combo box is disabled while its list is swapped; "All" is always item 0,
            // followed by the categories in first-seen order.
            cb_Categories.Enabled = false;

            List<string> source = new() { "All" };
            source.AddRange(categories.ToList());

            cb_Categories.DataSource = source;
            cb_Categories.SelectedIndex = 0;

            cb_Categories.Enabled = true;
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // With no selected row the product view keeps its previous values.
            if (dataGridView1.SelectedRows.Count == 0)
            {
                return;
            }

            // A bound item that is not a Product becomes null, which clears the product view and
            // disables the three action buttons.
            Product data = (dataGridView1.SelectedRows[0].DataBoundItem as Product)!;

            SetProductViewData(data);

            if (data != null)
            {
                btnInstall.Enabled = true;
                btnUninstall.Enabled = true;
                btnActivate.Enabled = true;
            }
            else
            {
                btnInstall.Enabled = false;
                btnUninstall.Enabled = false;
                btnActivate.Enabled = false;
            }
        }

        private void SetProductViewData(Product? data)
        {
            lblProductNameValue.Text = data?.Name;
            lblProductPriceValue.Text = data?.Price;
            lblProductSizeValue.Text = data?.Size;
            lblProductCategoryValue.Text = data?.Category;
            lblProductCreatorValue.Text = data?.Creator;
            lblProductVersionValue.Text = data?.Version;
            // Refreshing the grid selects the same row several times. Mono's PictureBox cancels a
            // running load when asked again and throws, where .NET ignores the call, so the same
            // picture is not asked for twice and a call made while another runs is dropped.
            if (selectedProductImage.ImageLocation == data?.Image)
            {
                return;
            }

            try
            {
                // A NotSupportedException from this call is ignored, and whatever picture is shown
                // stays.
                selectedProductImage.LoadAsync(data?.Image);
            }
            catch (NotSupportedException)
            {
            }
            catch (InvalidOperationException)
            {
                // No row's product or no picture: nothing is loaded, and the last picture and its
                // address are cleared.
                selectedProductImage.ImageLocation = null;
                selectedProductImage.Image = null;
            }
        }

        private void btnUninstall_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                return;
            }

            StartLoader();
            // Each FolderUninstallPath entry is relative to StoragePath. An existing folder is
            // cleared of Hidden and ReadOnly and then deleted recursively; any other path is
            // treated as a file, and a missing file is ignored.
            Product data = (dataGridView1.SelectedRows[0].DataBoundItem as Product)!;

            try
            {
                foreach (string folder in data.FolderUninstallPath)
                {
                    var folderPath = Path.Combine(Configuration.StoragePath, folder);
                    if (!IsWithinStoragePath(folderPath))
                    {
                        continue;
                    }

                    DirectoryInfo directory = new(folderPath);
                    if (directory.Exists)
                    {
                        ClearDirectoryAttributes(directory);
                        directory.Delete(true);
                        continue;
                    }

                    DeleteFile(folderPath);
                }
                CompleteLoader();
                MessageBox.Show("Product Successfully Uninstalled", string.Empty, MessageBoxButtons.OK,
                   MessageBoxIcon.Information);
                StopLoader();
            }
            catch (UnauthorizedAccessException)
            {
                CompleteLoader();
                MessageBox.Show("Unable to access " + Configuration?.StoragePath, "Access Denied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StopLoader();
            }
            catch (HttpRequestException)
            {
                CompleteLoader();
                MessageBox.Show("Oops! Something went wrong. Please check your internet connection and try again later.", "Network Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                StopLoader();
            }
            catch (Exception)
            {
                CompleteLoader();
                MessageBox.Show("Oops! Something went wrong.", "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                StopLoader();
            }

            StopLoader();
        }

        /// <summary>
        /// Only Hidden and ReadOnly are checked; when either is set, all attributes are replaced
        /// with Normal before the delete.
        /// </summary>
        private void DeleteFile(string filePath)
        {
            FileInfo fileInfo = new(filePath);
            if (fileInfo.Exists)
            {
                if (fileInfo.Attributes.HasFlag(FileAttributes.Hidden) || fileInfo.Attributes.HasFlag(FileAttributes.ReadOnly))
                {
                    fileInfo.Attributes = FileAttributes.Normal;
                }

                fileInfo.Delete();
            }
        }

        /// <summary>
        /// Clears Hidden and ReadOnly on the folder, its files and its subfolders.
        /// </summary>
        private void ClearDirectoryAttributes(DirectoryInfo directory)
        {
            // Replacing the attributes with Normal drops every flag on the entry, not only Hidden
            // and ReadOnly, so that the recursive Delete that follows can remove it.
            if (directory.Exists)
            {
                if (directory.Attributes.HasFlag(FileAttributes.Hidden) || directory.Attributes.HasFlag(FileAttributes.ReadOnly))
                {
                    directory.Attributes = FileAttributes.Normal;
                }
            }

            foreach (FileInfo file in directory.GetFiles())
            {
                if (file.Attributes.HasFlag(FileAttributes.Hidden) || file.Attributes.HasFlag(FileAttributes.ReadOnly))
                {
                    file.Attributes = FileAttributes.Normal;
                }
            }

            // Works depth-first through every subfolder, so the whole tree is writable before the
            // caller deletes it.
            foreach (DirectoryInfo dir in directory.GetDirectories())
            {
                ClearDirectoryAttributes(dir);
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                return;
            }

            StartLoader();
            try
            {
                Product data = (dataGridView1.SelectedRows[0].DataBoundItem as Product)!;

                // Each source path is relative to StoragePath, and each copy keeps only its file
                // name. For example, with source App/lib/a.dll and destination App/bin,
                // StoragePath/App/bin/a.dll is written.
                List<string> fileNames = data.ActivateSourcePath;
                string copyFilePath = Path.GetFullPath(Path.Combine(Configuration.StoragePath, data.ActivateDestinationPath));
                if (!IsWithinStoragePath(copyFilePath))
                {
                    // A destination outside StoragePath is reported through the Access Denied
                    // handler below.
                    throw new UnauthorizedAccessException();
                }

                if (!Directory.Exists(copyFilePath))
                {
                    Directory.CreateDirectory(copyFilePath);
                }

                foreach (string file in fileNames)
                {
                    var filePath = Path.GetFullPath(Path.Combine(Configuration.StoragePath, file));
                    if (!IsWithinStoragePath(filePath))
                    {
                        continue;
                    }

                    // A missing source stops activation and disables Activate, but files already
                    // copied in earlier loop passes stay in the destination.
                    if (!File.Exists(filePath))
                    {
                        CompleteLoader();
                        MessageBox.Show("Please Install and Continue", string.Empty, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        StopLoader();
                        btnActivate.Enabled = false;
                        return;
                    }

                    FileInfo localFile = new(filePath);
                    localFile.CopyTo(Path.Combine(copyFilePath, localFile.Name), true);

                    if (File.Exists(filePath))
                    {
                        // The copy receives the source's attributes, which can include Hidden,
                        // ReadOnly or System.
                        File.SetAttributes(Path.Combine(copyFilePath, localFile.Name), File.GetAttributes(filePath));
                    }
                }

                CompleteLoader();
                MessageBox.Show("Product is Activate now", string.Empty, MessageBoxButtons.OK,
                   MessageBoxIcon.Information);
                StopLoader();
            }
            catch (UnauthorizedAccessException)
            {
                CompleteLoader();
                MessageBox.Show("Unable to access " + Configuration?.StoragePath, "Access Denied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StopLoader();
            }
            catch (HttpRequestException)
            {
                CompleteLoader();
                MessageBox.Show("Oops! Something went wrong. Please check your internet connection and try again later.", "Network Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                StopLoader();
            }
            catch (Exception)
            {
                CompleteLoader();
                MessageBox.Show("Oops! Something went wrong.", "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                StopLoader();
            }
        }

        private void Home_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs for every close, including Exit and the close at the end of sign-out.
            DeactivateProduct();
        }

        /// <summary>
        /// Rebuilds each activated copy's path the same way btnActivate_Click builds it
        /// (destination folder plus source file name) for every product in Products, whether or not
        /// it was activated, and deletes those that exist. All exceptions are dropped, so closing
        /// and signing out always continue.
        /// </summary>
        private void DeactivateProduct()
        {
            try
            {
                foreach (Product product in Products)
                {
                    foreach (string file in product.ActivateSourcePath)
                    {
                        string fileName = Path.GetFileName(file);
                        var filepath = Path.Combine(Configuration.StoragePath, product.ActivateDestinationPath, fileName);
                        if (!IsWithinStoragePath(filepath))
                        {
                            continue;
                        }

                        this.DeleteFile(filepath);
                    }
                }
            }
            catch
            {
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cb_Categories_SelectedIndexChanged(object sender, EventArgs e)
        {
            IEnumerable<Product>? filteredProducts;
            // A null selection or "All" shows every product; other choices are compared with both
            // sides trimmed, to match the trimmed names SetCategories lists.
            if (cb_Categories.SelectedItem == null || cb_Categories.SelectedItem == "All")
            {
                filteredProducts = Products;
            }
            else
            {
                filteredProducts = Products.Where(p => p.Category.Trim() == cb_Categories.SelectedItem.ToString()!.Trim()).ToList();
            }

            RefreshGrid(filteredProducts.ToList());
        }

        /// <summary>
        /// Sno is written onto the shared Product objects, so each filter renumbers them; three
        /// filtered products get 1, 2 and 3 whatever their place in Products.
        /// </summary>
        private void RefreshGrid(List<Product> products)
        {
            for (int p = 0; p < products.Count(); p++)
            {
                products[p].Sno = p + 1;
            }

            // The grid is detached and then reattached, so it rebinds to the new list held in the
            // reused _binding.
            dataGridView1.DataSource = null;
            _binding.DataSource = products;
            dataGridView1.DataSource = _binding;
            dataGridView1.Refresh();
        }

        private void lnkSignOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Activated copies are removed before the login dialog opens. When the dialog returns,
            // this form closes and DeactivateProduct runs again, finding nothing more to delete.
            DeactivateProduct();
            Login login = new();
            this.Hide();
            login.ShowDialog();
            Close();
        }

        /// <summary>
        /// Called every 300 ms while loading. The bar climbs by 1 per tick and wraps to 0 after its
        /// Maximum, 100 unless changed. The wait label cycles through four texts: "Please wait",
        /// then one, two and three dots, then back to no dots.
        /// </summary>
        private void tmr_Loading_Tick(object sender, EventArgs e)
        {
            progressBarValue++;

            if (progressBarValue > prges_Loader.Maximum)
            {
                progressBarValue = 0;
            }

            prges_Loader.Value = progressBarValue;
            lblWait.Text = lblWait.Text.EndsWith("...") ? lblWait.Text.Substring(0, lblWait.Text.Length - 3) : lblWait.Text + ".";
        }
        /// <summary>
        /// From the worker thread the action is marshalled with Invoke, and any exception thrown by
        /// Invoke or by the action is dropped; on the UI thread the action runs directly.
        /// </summary>
        private void UpdateControlOnUIThread(Action action)
        {
            if (InvokeRequired)
            {
                try
                {
                    Invoke(action);
                }
                catch
                {
                }
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Work after the first await resumes off the UI thread, so every control change goes
        /// through UpdateControlOnUIThread.
        /// </summary>
        private async void bgwork_Install_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            UpdateControlOnUIThread(() =>
            {
                StartLoader();
            });

            try
            {
                using (HttpClient client = new())
                {
                    Product data = (dataGridView1.SelectedRows[0].DataBoundItem as Product)!;

                    client.BaseAddress = new Uri(data.DownloadUrl);

                    // The relative "?auth=" reference keeps the base path and replaces only its
                    // query, so the token is appended to DownloadUrl's own path.
                    var responseStream = await client.GetStreamAsync($"?auth={jwtToken}");

                    if (responseStream.CanRead)
                    {
                        using ZipArchive archive = new(responseStream, ZipArchiveMode.Read);
                        // Extraction runs on the thread pool while the response stream is still
                        // open; the archive is read from that stream as entries are extracted.
                        await Task.Run(() => { ExtractFolder(archive); });

                        UpdateControlOnUIThread(() =>
                        {
                            CompleteLoader();
                            MessageBox.Show("Product Successfully Installed", string.Empty, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                            // Activate is enabled once the archive is extracted, since activation
                            // copies files that the install just wrote.
                            btnActivate.Enabled = true;
                            StopLoader();
                        });
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                UpdateControlOnUIThread(() =>
                {
                    CompleteLoader();
                    MessageBox.Show("Unable to access " + Configuration?.StoragePath, "Access Denied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    StopLoader();
                });
            }
            catch (HttpRequestException)
            {
                UpdateControlOnUIThread(() =>
                {
                    CompleteLoader();
                    MessageBox.Show("Oops! Something went wrong. Please check your internet connection and try again later.", "Network Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    StopLoader();
                });
            }
            catch (Exception)
            {
                UpdateControlOnUIThread(() =>
                {
                    CompleteLoader();
                    MessageBox.Show("Oops! Something went wrong.", "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    StopLoader();
                });
            }
        }

        private void lbl_CompanyName_Click(object sender, EventArgs e)
        {

        }
    }
}
