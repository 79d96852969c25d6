using System.Windows.Forms;

namespace Lorvator.FirmwareUpdate
{
    /// <summary>
    /// A page of the firmware update wizard; it tells the wizard through WizardEvent which
    /// buttons to enable.
    /// </summary>
    public class FirmwareWizardPage : UserControl
    {
        /// <summary>
        /// Raised when the page changes the wizard's buttons.
        /// </summary>
        public event WizardEventHandler WizardEvent;

        /// <summary>
        /// Shows the page; forward tells whether the wizard came to it with Next.
        /// </summary>
        public virtual void Show(bool forward)
        {
            Show();
        }

        /// <summary>
        /// Tells the wizard which buttons to enable and, unless nextText is null, the Next
        /// button's caption.
        /// </summary>
        protected void OnWizardEvent(WizardButtonState buttonState, string nextText)
        {
            WizardEventHandler handler = this.WizardEvent;
            if (handler != null)
            {
                handler(this, new WizardEventArgs(buttonState, nextText));
            }
        }
    }
}
