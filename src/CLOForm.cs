/*
 * Lets the user send CLO settings to a device over a serial port, or switch them off. Both buttons
 * lead into setCLO, which opens the port and probes the device. It then loads the values into the
 * Communication object and pumps the UI message loop until that object clears IsSendingCLOActive
 * or five seconds pass. disableComponents and enableComponents bracket that wait, so no second
 * send or close can start mid-transfer.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace EcoStreet
{
    public partial class CLOForm : Form
    {
        Languages languageClass;
        Communication comm;
        private String serialPortName = "";
        private string applicationName = "EcoStreet 2";
        private string language = "Slovak";


        /// <summary>
        /// Every caption set by the designer is replaced with text from Languages for the given
        /// language. The port name is only stored here; setCLO opens it for each send.
        /// </summary>
        public CLOForm(string comPortName, string language, string applicationName)
        {
            InitializeComponent();
            languageClass = new Languages(true);
            this.serialPortName = comPortName;
            this.language = language;
            this.applicationName = applicationName;
            this.comm = new Communication();
            this.Text = languageClass.getCLOText(this.language);

            this.initialPowerInputLabel.Text = languageClass.getStartPowerInputText(this.language);
            this.periodTo100percPowInLabel.Text = languageClass.getPeriodTo100percPowInlText(this.language);

            this.setCLOButton.Text = languageClass.getSetCLOText(this.language);
            this.deactivateCLOButton.Text = languageClass.getDeactivateCLOText(this.language);
            this.closeButton.Text = languageClass.getCloseButtonText(this.language);

        }

        private void enableComponents()
        {
            this.progressBar.Visible = false;
            this.setCLOButton.Enabled = true;
            this.closeButton.Enabled = true;
            this.initialPowerInputNmericUpDown.Enabled = true;
            this.periodTo100percPowInNumericUpDown.Enabled = true;
            this.deactivateCLOButton.Enabled = true;
        }

        /// <summary>
        /// Shows the marquee progress bar and locks every input and button while setCLO waits.
        /// enableComponents undoes exactly this set.
        /// </summary>
        private void disableComponents()
        {
            this.progressBar.Visible = true;
            this.setCLOButton.Enabled = false;
            this.closeButton.Enabled = false;
            this.initialPowerInputNmericUpDown.Enabled = false;
            this.deactivateCLOButton.Enabled = false;
            this.periodTo100percPowInNumericUpDown.Enabled = false;
        }

        private void setCLOButton_Click(object sender, EventArgs e)
        {
            // The second value is the remaining share up to 100 percent: with the designer default
            // of 85, 100 - 85 = 15 is sent, and the minimum of 60 keeps it at 40 or less. The
            // period (1 to 20) is sent unchanged.
            this.setCLO((byte)this.periodTo100percPowInNumericUpDown.Value, (byte)(100-this.initialPowerInputNmericUpDown.Value));

        }

        private void setCLO(byte periodTo100percPowIn, byte percTo100PercPowIn)
        {
            try
            {
                if (comm.Open(serialPortName, 9600, 8, Parity.None, StopBits.One))
                {
                    // The testing flag is raised only around the probe byte and the 100 ms pause,
                    // so IsDeviceConnected is read only after that pause.
                    this.comm.IsTestingDeviceConnection = true;
                    this.comm.sendTestStartByte();
                    Thread.Sleep(100);
                    this.comm.IsTestingDeviceConnection = false;
                    if (this.comm.IsDeviceConnected)
                    {
                        // Both sent-flags are reset and the values are stored before
                        // sendStartByte, so Communication already holds the new settings when the
                        // transfer starts.
                        this.comm.IsSendingCLOActive = true;
                        this.comm.IsSentPercToAchive100PercPowerIn = false;
                        this.comm.IsSentPeriodToAchive100PercPowIn = false;
                        this.comm.PeriodToAchive100PercPowIn = periodTo100percPowIn;
                        this.comm.PercToAchive100PercPowerIn = percTo100PercPowIn;
                        // The five-second clock starts before the 100 ms pause, so the loop itself
                        // waits about 4.9 seconds.
                        DateTime timeout = DateTime.Now;
                        bool isTimeout = false;
                        this.comm.sendStartByte();
                        Thread.Sleep(100);
                        this.disableComponents();
                        while (this.comm.IsSendingCLOActive)
                        {
                            // DoEvents keeps the form processing messages while polling. The loop
                            // ends only when IsSendingCLOActive turns false, either from
                            // Communication or from the timeout branch below.
                            Application.DoEvents();
                            if (timeout.AddSeconds(5) < DateTime.Now)
                            {
                                isTimeout = true;
                                this.comm.IsSendingCLOActive = false;
                                break;
                            }
                        }
                        if (isTimeout)
                        {
                            MessageBox.Show(languageClass.getMessageForInCorrectSentCLOSettings(this.language), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(languageClass.getMessageForCorrectSentCLOSettings(this.language), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        this.comm.Close();
                        this.enableComponents();
                    }
                    else
                    {
                        // The controls were never disabled on this path, so only the port is
                        // closed.
                        MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.comm.Close();
                    }
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                // An exception anywhere after the port opens still closes the port and unlocks the
                // controls before the error is shown.
                this.comm.Close();
                this.enableComponents();
                MessageBox.Show(languageClass.getMessageForInCorrectSentCLOSettings(this.language), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void deactivateCLOButton_Click(object sender, EventArgs e)
        {
            // Zero for both values is what switches the setting off, using the same send path and
            // timeout.
            this.setCLO(0, 0);
        }



    }
}
