/*
 * Builds a form with a firmware selection page above a Next/Cancel row and lets the page drive
 * those buttons through its WizardEvent. The first argument picks the device type and an optional
 * second one the firmware folder. Both are set before the page is shown. Next writes the page's
 * FileName to the console and closes the form.
 */
using System;
using System.Windows.Forms;
using Lorvator.Remotes;

namespace Lorvator.FirmwareUpdate.Example
{
    /// <summary>
    /// Plays the wizard around the firmware selection page: Example.exe QTablet|QHost [folder].
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Shows the page with Next and Cancel; Next prints the chosen firmware file.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Form form = new Form();
            form.Text = "Firmware Update";
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pageSelectFirmware page = new pageSelectFirmware();
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Anchor = AnchorStyles.Right;
            buttons.AutoSize = true;
            // Right-to-left flow with Cancel added first puts Cancel at the right edge and Next to
            // its left.
            buttons.FlowDirection = FlowDirection.RightToLeft;
            Button buttonCancel = new Button();
            buttonCancel.Text = "Cancel";
            Button buttonNext = new Button();
            buttonNext.Text = "Next";
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonNext);
            FlowLayoutPanel layout = new FlowLayoutPanel();
            layout.AutoSize = true;
            layout.FlowDirection = FlowDirection.TopDown;
            layout.Controls.Add(page);
            layout.Controls.Add(buttons);
            form.Controls.Add(layout);

            // Subscribed before page.Show(true) so that any event raised while showing reaches the
            // buttons.
            page.WizardEvent += delegate(object sender, WizardEventArgs e)
            {
                // Each button is enabled only if its flag is set in ButtonState.
                buttonNext.Enabled = (e.ButtonState & WizardButtonState.Next) != 0;
                buttonCancel.Enabled = (e.ButtonState & WizardButtonState.Cancel) != 0;
                // A null NextText keeps the current caption.
                if (e.NextText != null)
                {
                    buttonNext.Text = e.NextText;
                }
            };
            buttonNext.Click += delegate(object sender, EventArgs e)
            {
                Console.WriteLine(page.FileName);
                form.Close();
            };
            buttonCancel.Click += delegate(object sender, EventArgs e) { form.Close(); };

            // Enum.Parse is case-sensitive here, so "qhost" throws. With no arguments, args[0]
            // throws before the form appears.
            page.DeviceType = (LorvatorDevice)Enum.Parse(typeof(LorvatorDevice), args[0]);
            if (args.Length > 1)
            {
                page.FirmwarePath = args[1];
            }
            page.Show(true);
            Application.Run(form);
        }
    }
}
