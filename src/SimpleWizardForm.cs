using System;
using System.Windows.Forms;

namespace Lorvator.FirmwareUpdate
{
    /// <summary>
    /// Only None, Cancel, Next and Back are single bits; BackDisabled (3), NextDisabled (5) and
    /// CancelDisabled (6) overlap them when combined, so compare them by equality.
    /// </summary>
    [Flags]
    public enum WizardButtonState
    {
        None = 0x00,
        Cancel = 0x01,
        Next = 0x02,
        BackDisabled = 0x03,
        Back = 0x04,
        NextDisabled = 0x05,
        CancelDisabled = 0x06,
        All = Cancel | Next | Back
    }

    public enum WizardAction
    {
        None,
        Restart,
        SameDevice
    }

    public delegate void WizardEventHandler(object sender, WizardEventArgs e);

    /// <summary>
    /// The buttons a page asks the wizard to enable, and the Next button's caption (null keeps it).
    /// </summary>
    public class WizardEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments of a WizardEvent.
        /// </summary>
        public WizardEventArgs(WizardButtonState buttonState, string nextText)
        {
            this.ButtonState = buttonState;
            this.NextText = nextText;
        }

        /// <summary>
        /// The wizard buttons to enable.
        /// </summary>
        public WizardButtonState ButtonState { get; private set; }

        /// <summary>
        /// The Next button's caption, or null to leave it as it is.
        /// </summary>
        public string NextText { get; private set; }
    }

}
