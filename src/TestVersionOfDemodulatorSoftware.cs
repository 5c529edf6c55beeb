using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace EcoStreet
{
    /// <summary>
    /// Tools -> Demodulator software version: sends the testing sequence of the chosen version, which
    /// the demodulator confirms only when it runs that version.
    /// </summary>
    public partial class TestVersionOfDemodulatorSoftware : Form
    {
        Languages languageClass;
        Communication comm;
        private string serialPortName = "";
        private string applicationName = "EcoStreet 2";
        private string language = "Slovak";

        public TestVersionOfDemodulatorSoftware(string serialPortName, string language, string applicationName, bool isBriletorVersionOfApplication)
        {
            InitializeComponent();
            languageClass = new Languages(isBriletorVersionOfApplication);
            this.serialPortName = serialPortName;
            this.language = language;
            this.applicationName = applicationName;
            this.comm = new Communication();
            this.Text = languageClass.getTestVersionOfDemodulatorSoftwareText(this.language);
            this.valueLabel.Text = languageClass.getversionOfSoftwareLabelText(this.language);
            this.executeButton.Text = languageClass.getExecuteTestButtonText(this.language);
            this.closeButton.Text = languageClass.getCloseButtonText(this.language);
        }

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
            if (!comm.Open(serialPortName, 9600, 8, Parity.None, StopBits.One))
            {
                MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            comm.IsTestingDeviceConnection = true;
            comm.sendTestStartByte();
            Thread.Sleep(100);
            comm.IsTestingDeviceConnection = false;
            if (comm.IsDeviceConnected)
            {
                comm.VersionOfDemodulatorSoftware = (byte)valueNumericUpDown.Value;
                comm.IsGettingComsumptionFromEcobox = false;
                comm.IsTestingVersionOfDemodulatorActive = true;
                DateTime timeout = DateTime.Now.AddSeconds(5);
                comm.sendStartByte();
                enableComponents(false);
                while (comm.IsTestingVersionOfDemodulatorActive && DateTime.Now < timeout)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                if (comm.IsTestingVersionOfDemodulatorActive)
                {
                    comm.IsTestingVersionOfDemodulatorActive = false;
                    MessageBox.Show(languageClass.getMessageForInCorrectSentTestingSequenceForDemodulator(this.language), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    MessageBox.Show(languageClass.getMessageForCorrectSentTestingSequenceForDemodulator(this.language), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                enableComponents(true);
            }
            else
                MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            comm.Close();
        }
    }
}
