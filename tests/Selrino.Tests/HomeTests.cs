/*
 * Drives the Home window against the running shop. Each test signs alice in through ShopServer,
 * opens Home and waits for the loader to hide. It then clicks buttons or feeds archives to
 * ExtractFolder and checks what lands under the test's own StoragePath. The constructor's
 * Configure call sets Program.Configuration and creates that folder before any window is built,
 * and Dispose deletes it again. Files written in one test therefore never reach another, although
 * the shop process and its in-memory state are shared by every test in the collection.
 */
using System.IO.Compression;
using Selrino.Models;

namespace Selrino.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time, which these tests rely on because
    /// Configure replaces the static Program.Configuration.
    /// </summary>
    [Collection("Shop")]
    public class HomeTests : IDisposable
    {
        /// <summary>
        /// One ShopServer, and one shop process, serves every test class in the "Shop" collection.
        /// </summary>
        private readonly ShopServer shop;
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own ui
        /// and message list.
        /// </summary>
        private readonly Ui ui = new();

        public HomeTests(ShopServer shop)
        {
            this.shop = shop;
            // Configure must run before any Home is created, so the window sees this test's site
            // and storage folder.
            shop.Configure();
        }

        /// <summary>
        /// A path relative to StoragePath, for example Stored("Content/Selrino_Class66.txt") gives
        /// &lt;temp&gt;/selrino-&lt;guid&gt;/RailWorks/Content/Selrino_Class66.txt.
        /// </summary>
        private string Stored(string path) => Path.Combine(shop.StoragePath, path);

        /// <summary>Home as Login opens it after alice signs in, once her orders have loaded.</summary>
        private Home Open(Action<Home>? beforeShow = null)
        {
            // The token comes from the shop's token endpoint, so the shop accepts it when Home
            // asks for the orders.
            var home = new Home(shop.Token("alice", "alice-rails"), "Alice Driver");
            // Handlers attached here are in place before Show starts loading; the picture test
            // needs this so it also counts the first picture load.
            beforeShow?.Invoke(home);
            home.Show();
            ui.WaitFor(() => !Ui.Get<ProgressBar>(home, "prges_Loader").Visible);
            return home;
        }

        /// <summary>
        /// The products bound to the grid, in the order the grid shows them.
        /// </summary>
        private static List<Product> Rows(Home home) =>
            Ui.Get<DataGridView>(home, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(row => (Product)row.DataBoundItem).ToList();

        /// <summary>Unpacks an archive of the given entries as Install does; each file holds its own name.</summary>
        private static void Unpack(Home home, params string[] names)
        {
            using var buffer = new MemoryStream();
            // leaveOpen is true so the buffer outlives the writing archive, whose dispose writes
            // the zip's directory into the buffer.
            using (var zip = new ZipArchive(buffer, ZipArchiveMode.Create, true))
            {
                foreach (var name in names)
                {
                    using var writer = new StreamWriter(zip.CreateEntry(name).Open());
                    // Folder entries, whose names end in "/", stay empty; every other entry holds
                    // its own name, so a test can tell where each file landed.
                    writer.Write(name.EndsWith("/") ? string.Empty : name);
                }
            }

            // The read archive must start at the beginning of the buffer, not at the end where
            // writing stopped.
            buffer.Position = 0;
            Ui.Call(home, "ExtractFolder", new ZipArchive(buffer, ZipArchiveMode.Read));
        }

        /// <summary>Clicks a button and waits for the message box that ends its work.</summary>
        private string Click(Home home, string button)
        {
            // Counting the messages before the click means the wait ends only on a message shown
            // by this click, not on one left over from earlier.
            var shown = ui.Messages.Count;
            Ui.Get<Button>(home, button).PerformClick();
            ui.WaitFor(() => ui.Messages.Count > shown);
            return ui.Messages.Last();
        }

        [Fact]
        public void HomeListsTheFirstProductOfEachOrderAndItsCategories()
        {
            var home = Open();

            // Each of alice's three orders contributes only its first product, and the rows are
            // numbered 1 to 3.
            Assert.Equal(new[] { "Class 66 Freight Locomotive", "Highland Branch Route", "Class 37 Diesel" }, Rows(home).Select(p => p.Name));
            Assert.Equal(new[] { 1, 2, 3 }, Rows(home).Select(p => p.Sno));
            Assert.Equal(new[] { "All", "Locomotives", "Routes" }, Ui.Get<ComboBox>(home, "cb_Categories").Items.Cast<string>());
        }

        [Fact]
        public void OrdersThatDoNotLoadLeaveHomeToExitOrSignOut()
        {
            // The shop refuses a token it does not know: the load ends quietly and the loader stops.
            var home = new Home("unknown-token", "Alice Driver");
            home.Show();
            ui.WaitFor(() => !Ui.Get<ProgressBar>(home, "prges_Loader").Visible);
            Assert.True(Ui.Get<Button>(home, "btnExit").Enabled);
            Assert.True(Ui.Get<LinkLabel>(home, "lnkSignOut").Enabled);
            Assert.Empty(ui.Messages);

            // An order without products ends the load with a message and closes Home.
            home = new Home(shop.Token("carol", "carol-points"), "Carol Guard");
            home.Show();
            ui.WaitFor(() => home.IsDisposed);
            Assert.Equal(new[] { "Application Error: Oops! Something went wrong." }, ui.Messages);
        }

        [Fact]
        public void CategoryFilterShowsOneCategoryNumberedFromOne()
        {
            var home = Open();
            var categories = Ui.Get<ComboBox>(home, "cb_Categories");
            var grid = Ui.Get<DataGridView>(home, "dataGridView1");
            // The third row is selected first, so the filter runs while a row is selected.
            grid.CurrentCell = grid.Rows[2].Cells[1];

            categories.SelectedItem = "Locomotives";
            Assert.Equal(new[] { "Class 66 Freight Locomotive", "Class 37 Diesel" }, Rows(home).Select(p => p.Name));
            // Class 37 Diesel was number 3 in the full list and becomes number 2 once Highland
            // Branch Route is filtered out.
            Assert.Equal(new[] { 1, 2 }, Rows(home).Select(p => p.Sno));

            categories.SelectedItem = "All";
            Assert.Equal(new[] { 1, 2, 3 }, Rows(home).Select(p => p.Sno));
        }

        [Fact]
        public void SelectingAProductShowsItsDetailsAndPicture()
        {
            var loaded = 0;
            // Only loads that finish without an error are counted.
            var home = Open(h => Ui.Get<PictureBox>(h, "selectedProductImage").LoadCompleted += (_, e) => loaded += e.Error == null ? 1 : 0);
            // The first load is the picture of the first row, which Home shows once the orders are
            // in.
            ui.WaitFor(() => loaded == 1);

            var grid = Ui.Get<DataGridView>(home, "dataGridView1");
            grid.CurrentCell = grid.Rows[1].Cells[1];
            // Selecting the second row, Highland Branch Route, starts the second load.
            ui.WaitFor(() => loaded == 2);

            Assert.Equal(
                new[] { "Highland Branch Route", "34.50", "15 MB", "Routes", "Northern Lines", "2.0" },
                new[] { "Name", "Price", "Size", "Category", "Creator", "Version" }.Select(value => Ui.Get<Label>(home, $"lblProduct{value}Value").Text));
            var picture = Ui.Get<PictureBox>(home, "selectedProductImage");
            // The shop serves the same placeholder image for every id, and the 1 by 1 size below
            // is what the test expects that image to be.
            Assert.Equal(shop.BaseUrl + "/images/12.png", picture.ImageLocation);
            Assert.Equal(new System.Drawing.Size(1, 1), picture.Image.Size);

            // A product without a picture shows its details and no picture.
            Rows(home)[2].Image = null!;
            grid.CurrentCell = grid.Rows[2].Cells[1];
            Assert.Equal("Class 37 Diesel", Ui.Get<Label>(home, "lblProductNameValue").Text);
            Assert.True(Ui.Get<Button>(home, "btnInstall").Enabled);
            Assert.Null(picture.Image);
        }

        [Fact]
        public void InstallUnpacksTheArchiveIntoStoragePath()
        {
            var home = Open();

            // The archive's entries all begin with "RailWorks/", and StoragePath already ends in
            // RailWorks. So "RailWorks/Content/Selrino_Class66.txt" must land at
            // Stored("Content/Selrino_Class66.txt"), and no nested RailWorks folder may appear.
            Assert.Equal(": Product Successfully Installed", Click(home, "btnInstall"));
            Assert.Equal("Class 66 activation data\n", File.ReadAllText(Stored("Assets/Selrino/Class66/Activation/Class66.bin")));
            Assert.True(File.Exists(Stored("Assets/Selrino/Class66/RailVehicles/Engine.bin")));
            Assert.True(File.Exists(Stored("Content/Selrino_Class66.txt")));
            Assert.False(Directory.Exists(Stored("RailWorks")));

            // An archive without folder entries still unpacks into the folders its files name.
            Unpack(home, "RailWorks/Assets/Selrino/Extra/extra.bin");
            // The file holds its full entry name, as Unpack writes it, and shows that the missing
            // folders were created on the way.
            Assert.Equal("RailWorks/Assets/Selrino/Extra/extra.bin", File.ReadAllText(Stored("Assets/Selrino/Extra/extra.bin")));
        }

        [Fact]
        public void UninstallRemovesTheListedFoldersAndFilesReadOnlyOnesToo()
        {
            var home = Open();
            Click(home, "btnInstall");
            // Read-only files are what the uninstall has to remove here as well as ordinary ones.
            File.SetAttributes(Stored("Assets/Selrino/Class66/RailVehicles/Engine.bin"), FileAttributes.ReadOnly);
            File.SetAttributes(Stored("Content/Selrino_Class66.txt"), FileAttributes.ReadOnly);

            Assert.Equal(": Product Successfully Uninstalled", Click(home, "btnUninstall"));
            Assert.False(Directory.Exists(Stored("Assets/Selrino/Class66")));
            Assert.False(File.Exists(Stored("Content/Selrino_Class66.txt")));
            // Only the listed file goes; the Content folder that held it stays.
            Assert.True(Directory.Exists(Stored("Content")));
        }

        [Fact]
        public void ActivateCopiesTheSourceFilesIntoTheDestinationFolder()
        {
            var home = Open();
            Click(home, "btnInstall");

            Assert.Equal(": Product is Activate now", Click(home, "btnActivate"));
            // Activation copies Activation/Class66.bin into RailVehicles with the same contents.
            Assert.Equal("Class 66 activation data\n", File.ReadAllText(Stored("Assets/Selrino/Class66/RailVehicles/Class66.bin")));
        }

        [Fact]
        public void ActivateBeforeInstallAsksToInstallFirst()
        {
            var home = Open();

            Assert.Equal(": Please Install and Continue", Click(home, "btnActivate"));
            // After that message the Activate button stays disabled.
            Assert.False(Ui.Get<Button>(home, "btnActivate").Enabled);
        }

        [Fact]
        public void ExitAndSignOutRemoveTheActivatedCopies()
        {
            var copy = Stored("Assets/Selrino/Class66/RailVehicles/Class66.bin");
            var home = Open();
            Click(home, "btnInstall");
            Click(home, "btnActivate");

            Ui.Get<Button>(home, "btnExit").PerformClick();
            Assert.True(home.IsDisposed);
            // Closing through Exit has removed the activated copy.
            Assert.False(File.Exists(copy));

            // No Install click is needed this time: the files from the first install are still in
            // StoragePath, which is deleted only in Dispose.
            home = Open();
            Click(home, "btnActivate");
            bool? copyAtSignIn = null;
            // Sign out opens Login as a dialog. The handler notes whether the copy still exists at
            // that moment and closes Login so the sign-out can finish.
            ui.OnDialog = form =>
            {
                if (form is Login login)
                {
                    copyAtSignIn = File.Exists(copy);
                    login.Close();
                }
            };
            var signOut = Ui.Get<LinkLabel>(home, "lnkSignOut");
            Ui.Raise(signOut, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(signOut.Links[0]));

            // The copy was already gone when Login appeared, so sign out removes it before showing
            // the sign-in window.
            Assert.False(copyAtSignIn);
            Assert.True(home.IsDisposed);
        }

        [Fact]
        public void PathsOutsideStoragePathAreSkipped()
        {
            // The parent folder of StoragePath is the selrino-<guid> folder that DeleteStorage
            // removes, so anything that escaped would land there and be cleaned up.
            var outside = Path.GetDirectoryName(shop.StoragePath)!;
            var home = Open();

            // An archive entry that climbs out of StoragePath is not unpacked.
            Unpack(home, "RailWorks/", "RailWorks/Safe/", "RailWorks/Safe/kept.bin", "RailWorks/../Escaped/", "RailWorks/../escaped.bin");
            Assert.True(File.Exists(Stored("Safe/kept.bin")));
            Assert.False(Directory.Exists(Path.Combine(outside, "Escaped")));
            Assert.False(File.Exists(Path.Combine(outside, "escaped.bin")));

            // An uninstall path that climbs out of StoragePath is not removed.
            Directory.CreateDirectory(Path.Combine(outside, "Outside"));
            // The first row's uninstall list is replaced, so Uninstall sees one path that climbs
            // out and one that stays inside.
            Rows(home)[0].Attributes.FolderUninstallPath = new List<string> { "../Outside", "Safe" };
            Click(home, "btnUninstall");
            Assert.True(Directory.Exists(Path.Combine(outside, "Outside")));
            // Safe is removed, which shows that skipping the outside path does not stop the rest
            // of the list.
            Assert.False(Directory.Exists(Stored("Safe")));
        }

        public void Dispose()
        {
            // The ui goes before the storage folder is deleted.
            ui.Dispose();
            shop.DeleteStorage();
        }
    }
}
