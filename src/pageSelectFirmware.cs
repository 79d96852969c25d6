/*
 * Lets the user pick a firmware file, either from a list of files found in a folder or by typing
 * or browsing for a path, and keeps the wizard's Next button enabled only while the chosen path
 * names an existing file. The owner should set DeviceType, which picks the file name pattern,
 * before it sets FirmwarePath or first calls Show, because only those two fill the list.
 * LoadFirmwareFiles fills the list and picks the mode, and the radio handler enables that mode's
 * controls. Every file check ends in textBoxFileName_KeyUp, which tests FileName and raises
 * OnWizardEvent.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Lorvator.Remotes;

namespace Lorvator.FirmwareUpdate
{
    public partial class pageSelectFirmware : FirmwareWizardPage
    {
        private string path;
        private LorvatorDevice deviceType;
        /// <summary>
        /// Search pattern for Directory.GetFiles and for the open dialog; it stays "*.S19" until
        /// DeviceType is set.
        /// </summary>
        private string filter = "*.S19";

        public pageSelectFirmware()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The button state set by Show with "Next" is then narrowed at once by the file check, so
        /// Next stays enabled only when the chosen file (FileName) exists.
        /// </summary>
        public override void Show(bool forward)
        {
            base.Show(forward);
            OnWizardEvent(WizardButtonState.All, "Next");
            textBoxFileName_KeyUp(this, null);
            // The list is filled from the Firmware folder under the start path only when no
            // FirmwarePath has been set, so later Shows keep the list and its selection.
            if (this.path == null || this.path == String.Empty)
            {
                this.path = Path.Combine(Application.StartupPath, "Firmware");
                LoadFirmwareFiles();
            }
                
        }

        private void pageSelectFirmware_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles both radio buttons, and LoadFirmwareFiles calls it directly, so it must not use
        /// sender. Rechecks Next against the file of the mode now chosen.
        /// </summary>
        private void radioButtonRecentFiles_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonBrowse.Checked)
            {
                textBoxFileName.Enabled = true;
                buttonBrowse.Enabled = true;
                comboBoxRecentFiles.Enabled = false;
            }
            else
            {
                textBoxFileName.Enabled = false;
                buttonBrowse.Enabled = false;
                comboBoxRecentFiles.Enabled = true;

            }

            textBoxFileName_KeyUp(this, null);
        }

        private void LoadFirmwareFiles()
        {
            // If the folder is missing, the list is not cleared, so items from an earlier folder
            // stay and decide the mode below.
            if (Directory.Exists(this.path))
            {
                comboBoxRecentFiles.Items.Clear();
                string[] files = Directory.GetFiles(this.path, filter);
                foreach (string file in files)
                {
                    comboBoxRecentFiles.Items.Add(file);
                }
               
            }
            // An empty list forces browse mode. Otherwise the last file GetFiles returned is
            // selected; with three files that is index 2.
            if (comboBoxRecentFiles.Items.Count == 0)
            {
                radioButtonBrowse.Checked = true;
            }
            else
            {
                radioButtonRecentFiles.Checked = true;
                comboBoxRecentFiles.SelectedIndex = comboBoxRecentFiles.Items.Count - 1;
            }
            // Setting Checked to the value it already has raises no CheckedChanged, so the handler
            // is called directly to set the controls and recheck Next.
            radioButtonRecentFiles_CheckedChanged(this, null);
           
        }

        public string FirmwarePath
        {
            set
            {
                this.path = value;
                LoadFirmwareFiles();
            }
            
        }

        /// <summary>
        /// Also switches to browse mode, which rechecks Next when the mode changes; otherwise the
        /// next Show or key press does that.
        /// </summary>
        public string FirmwareFile
        {
            set
            {
                textBoxFileName.Text = value;
                radioButtonBrowse.Checked = true;
            }
        }

        public string FileName
        {
            get
            {
                // Goes by the mode and not by focus; in recent mode the combo box text is the
                // selected path.
                if (radioButtonBrowse.Checked)
                {
                    return textBoxFileName.Text;
                }
                else
                {
                    return comboBoxRecentFiles.Text;
                }
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Please Select a Firmware File";
                dialog.CheckFileExists = true;
                dialog.CheckPathExists = true;
                dialog.DefaultExt =".S19";
                dialog.Filter = "Lorvator Firmware Files (*.S19)|" + this.filter + "||";
                dialog.InitialDirectory = Path.Combine(Application.StartupPath, "Firmware");
                // If the chosen file does not exist, no event is raised and the buttons keep their
                // last state.
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    textBoxFileName.Text = dialog.FileName;
                    if (File.Exists(dialog.FileName))
                    {
                        OnWizardEvent(WizardButtonState.All, null);
                    }

                }
            }
        }

        private void textBoxFileName_KeyUp(object sender, KeyEventArgs e)
        {
            // NextDisabled is 0x05, the bits of Cancel and Back, so this keeps those two buttons
            // and drops Next. The key arguments are never read, which lets callers pass null.
            if (File.Exists(FileName))
                OnWizardEvent(WizardButtonState.All, null);
            else
                OnWizardEvent(WizardButtonState.NextDisabled, null);
        }

        public LorvatorDevice DeviceType 
        {
            set
            {
                deviceType = value;
                // Any device other than QTablet gets the QHost pattern; the new filter only
                // affects later list loads and dialogs.
                if (deviceType == LorvatorDevice.QTablet)
                    filter = "QTablet*.S19";
                else
                    filter = "QHost*.S19";
            }
        }

        private void comboBoxRecentFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (File.Exists(comboBoxRecentFiles.SelectedItem.ToString()))
                OnWizardEvent(WizardButtonState.All, null); 
            else
                OnWizardEvent(WizardButtonState.NextDisabled, null); 
        }
    }
}
