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

}
