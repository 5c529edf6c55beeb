/*
 * Runs a single request to the device from a base dialog that subclasses fill in. The click
 * handler opens the port and confirms the device replies to a test byte. It then lets the subclass
 * load the value and raise its request flag, sends the request, and pumps messages until the
 * reader thread clears that flag or 5 seconds pass. The port is closed at the end of every path
 * that opened it.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace EcoStreet
{
    /// <summary>
    /// A dialog that sends one value through the ECOBOX to the lamps on the line and waits up to 5
    /// seconds for their confirmation. LimitForPowerInputForm and TestVersionOfDemodulatorSoftware
    /// give it their texts, the value's range and the request.
    /// </summary>
    public abstract partial class DeviceValueForm : Form
    {
        protected Languages languageClass;
        /// <summary>
        /// Each dialog creates its own Communication, so its port and flags are separate from any
        /// other instance.
        /// </summary>
        protected Communication comm;
        protected string language = "Slovak";
        private string serialPortName = "";
        private string applicationName = "EcoStreet 2";

        protected DeviceValueForm(string serialPortName, string language, string applicationName, bool isBriletorVersionOfApplication,
            int maximum, int value)
        {
            InitializeComponent();
            languageClass = new Languages(isBriletorVersionOfApplication);
            this.serialPortName = serialPortName;
            this.language = language;
            this.applicationName = applicationName;
            this.comm = new Communication();
            this.closeButton.Text = languageClass.getCloseButtonText(this.language);
            // Maximum is set before Value because NumericUpDown rejects a Value above the current
            // Maximum.
            this.valueNumericUpDown.Maximum = maximum;
            this.valueNumericUpDown.Value = value;
        }

        protected void setTexts(string title, string valueLabelText, string executeButtonText)
        {
            this.Text = title;
            this.valueLabel.Text = valueLabelText;
            this.executeButton.Text = executeButtonText;
        }

        /// <summary>Puts the value into comm and sets the request's flag, which comm clears on the confirmation.</summary>
        protected abstract void startRequest(byte value);
        /// <summary>
        /// The dialog polls this flag to detect the confirmation and writes false to it itself on
        /// timeout.
        /// </summary>
        protected abstract bool IsRequestActive { get; set; }
        protected abstract string ConfirmedMessage { get; }
        protected abstract string NotConfirmedMessage { get; }

        private void enableComponents(bool enabled)
        {
            this.progressBar.Visible = !enabled;
            this.executeButton.Enabled = enabled;
            this.closeButton.Enabled = enabled;
            this.valueNumericUpDown.Enabled = enabled;
        }

        /// <summary>
        /// Opens the port, checks the device answers, sends the request and waits up to 5 seconds
        /// for its confirmation.
        /// </summary>
        private void executeButton_Click(object sender, EventArgs e)
        {
            // Open also returns false when the port is already open, and nothing here closes it in
            // that case.
            if (!comm.Open(serialPortName, 9600, 8, Parity.None, StopBits.One))
            {
                MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            comm.IsTestingDeviceConnection = true;
            // sendTestStartByte first clears IsDeviceConnected, so only a test answer arriving
            // within the 100 ms pause counts.
            comm.sendTestStartByte();
            Thread.Sleep(100);
            comm.IsTestingDeviceConnection = false;
            if (comm.IsDeviceConnected)
            {
                // sendStartByte checks the consumption flag before any other, so a leftover true
                // would send a consumption request instead.
                comm.IsGettingComsumptionFromEcobox = false;
                startRequest((byte)valueNumericUpDown.Value);
                // The 5-second deadline is taken before sending, so the write time counts against
                // it.
                DateTime timeout = DateTime.Now.AddSeconds(5);
                comm.sendStartByte();
                enableComponents(false);
                // DoEvents keeps the dialog painting while the reader thread clears the flag.
                while (IsRequestActive && DateTime.Now < timeout)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // A refusal from the device leaves this flag set too, so it shows as not
                // confirmed.
                if (IsRequestActive)
                {
                    IsRequestActive = false;
                    MessageBox.Show(NotConfirmedMessage, this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    MessageBox.Show(ConfirmedMessage, this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                enableComponents(true);
            }
            else
                MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Close stops the reader thread and frees the port for the next click.
            comm.Close();
        }
    }
}
