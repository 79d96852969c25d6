/*
 * Each test gets its own temporary folder and page from the constructor, and Dispose deletes both.
 * The WizardEvent handler keeps only the latest button state in lastState, so each assertion
 * checks the result of the most recent event. Tests create files first, then set DeviceType before
 * FirmwarePath. They then inspect child controls by name or drive them directly, as the wizard's
 * user would.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lorvator.Remotes;
using Xunit;

namespace Lorvator.FirmwareUpdate.Tests
{
    /// <summary>
    /// Drives a pageSelectFirmware as its wizard does, on firmware files made in a temporary folder.
    /// </summary>
    public class pageSelectFirmwareTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path gives each test instance a folder no other test
        /// shares.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly pageSelectFirmware page = new pageSelectFirmware();
        /// <summary>
        /// Stays None until the page raises its first event.
        /// </summary>
        private WizardButtonState lastState = WizardButtonState.None;

        public pageSelectFirmwareTests()
        {
            Directory.CreateDirectory(this.folder);
            this.page.WizardEvent += delegate(object sender, WizardEventArgs e) { this.lastState = e.ButtonState; };
        }

        public void Dispose()
        {
            this.page.Dispose();
            // The recursive delete also removes every file MakeFile wrote.
            Directory.Delete(this.folder, true);
        }

        private string MakeFile(string name)
        {
            string file = Path.Combine(this.folder, name);
            // Every file gets the same short text; the tests depend only on the file names and
            // whether the files exist.
            File.WriteAllText(file, "S0030000FC");
            return file;
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches all nested children. Indexing [0] throws if no control has that name.
            return (T)this.page.Controls.Find(name, true)[0];
        }

        [Theory]
        [InlineData(LorvatorDevice.QTablet, "QTablet", "QHost")]
        [InlineData(LorvatorDevice.QHost, "QHost", "QTablet")]
        public void ListsOnlyTheDevicesFiles(LorvatorDevice device, string prefix, string otherPrefix)
        {
            string[] own = { MakeFile(prefix + "_1.S19"), MakeFile(prefix + "_2.S19") };
            MakeFile(otherPrefix + "_3.S19");
            this.page.DeviceType = device;
            this.page.FirmwarePath = this.folder;
            ComboBox list = Find<ComboBox>("comboBoxRecentFiles");
            // Both sides are sorted, so the order in which the page lists files does not matter;
            // the other device's file must be absent.
            Assert.Equal(own.OrderBy(f => f), list.Items.Cast<string>().OrderBy(f => f));
            // One of the device's own files is already selected after the folder is set.
            Assert.Contains(this.page.FileName, own);
        }

        [Fact]
        public void NextFollowsAListedFileOnShowAndModeSwitch()
        {
            MakeFile("QTablet_1.S19");
            this.page.DeviceType = LorvatorDevice.QTablet;
            this.page.FirmwarePath = this.folder;
            this.page.Show(true);
            Assert.Equal(WizardButtonState.All, this.lastState);
            Find<RadioButton>("radioButtonBrowse").Checked = true;
            // In browse mode with no file entered, Next is disabled while Cancel stays enabled.
            Assert.Equal(WizardButtonState.NextDisabled, this.lastState);
            Find<RadioButton>("radioButtonRecentFiles").Checked = true;
            Assert.Equal(WizardButtonState.All, this.lastState);
        }

        [Fact]
        public void SwitchesToBrowsingWhenNothingIsListed()
        {
            MakeFile("QHost_1.S19");
            this.page.DeviceType = LorvatorDevice.QTablet;
            this.page.FirmwarePath = this.folder;
            // Here the only file belongs to QHost, so nothing is listed for QTablet and the page
            // falls back to the browse controls.
            Assert.True(Find<TextBox>("textBoxFileName").Enabled);
            Assert.True(Find<Button>("buttonBrowse").Enabled);
            Assert.False(Find<ComboBox>("comboBoxRecentFiles").Enabled);
            this.page.Show(true);
            Assert.Equal(WizardButtonState.NextDisabled, this.lastState);
        }

        [Fact]
        public void FileGivenByPathEnablesNextOnlyWhenItExists()
        {
            string file = MakeFile("QHost_1.S19");
            // The file is given directly, without a device type or folder.
            this.page.FirmwareFile = file;
            this.page.Show(true);
            Assert.Equal(WizardButtonState.All, this.lastState);
            Assert.Equal(file, this.page.FileName);
            // This names a file that was never created.
            this.page.FirmwareFile = Path.Combine(this.folder, "QHost_2.S19");
            this.page.Show(true);
            Assert.Equal(WizardButtonState.NextDisabled, this.lastState);
        }

        [Fact]
        public void PickingADeletedFileDisablesNext()
        {
            MakeFile("QTablet_1.S19");
            MakeFile("QTablet_2.S19");
            this.page.DeviceType = LorvatorDevice.QTablet;
            this.page.FirmwarePath = this.folder;
            ComboBox list = Find<ComboBox>("comboBoxRecentFiles");
            // The file is deleted after listing, so the entry still appears but no longer exists
            // when it is selected.
            File.Delete((string)list.Items[0]);
            list.SelectedIndex = 0;
            Assert.Equal(WizardButtonState.NextDisabled, this.lastState);
        }
    }
}
