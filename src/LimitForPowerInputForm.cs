using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace EcoStreet
{
    /// <summary>
    /// Tools -> Limit of max power input: sends the limit in % to the lamps on the line.
    /// </summary>
    public partial class LimitForPowerInputForm : Form
    {
        Languages languageClass;
        Communication comm;
        private string serialPortName = "";
        private string applicationName = "EcoStreet 2";
        private string language = "Slovak";

        public LimitForPowerInputForm(string serialPortName, string language, string applicationName)
        {
            InitializeComponent();
            languageClass = new Languages(true);
            this.serialPortName = serialPortName;
            this.language = language;
            this.applicationName = applicationName;
            this.comm = new Communication();
            this.Text = languageClass.getLimitOfMaxPowerInputText(this.language);
            this.valueLabel.Text = languageClass.getLimitOfMaxPowerInputForSetLabelText(this.language);
            this.executeButton.Text = languageClass.getSetCLOText(this.language);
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
                comm.LimitOfMaxPowerInput = (byte)valueNumericUpDown.Value;
                comm.IsGettingComsumptionFromEcobox = false;
                comm.IsSendingLimitOfMaxPowerInputActive = true;
                DateTime timeout = DateTime.Now.AddSeconds(5);
                comm.sendStartByte();
                enableComponents(false);
                while (comm.IsSendingLimitOfMaxPowerInputActive && DateTime.Now < timeout)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                if (comm.IsSendingLimitOfMaxPowerInputActive)
                {
                    comm.IsSendingLimitOfMaxPowerInputActive = false;
                    MessageBox.Show(languageClass.getMessageForInCorrectSentLimitOfMaxPowIn(this.language), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    MessageBox.Show(languageClass.getMessageForCorrectSentLimitOfMaxPowIn(this.language), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                enableComponents(true);
            }
            else
                MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            comm.Close();
        }
    }
}
