/*
 * Lets the user assign an ID to a lamp or change a lamp's ID over a serial port, taking every
 * caption and message from Languages for the chosen language. Each button handler asks for
 * confirmation, opens the port at 9600 baud, 8 data bits, no parity and one stop bit, and sends a
 * test start byte to check that a device answers. It then sets flags and IDs on the shared
 * Communication object and sends a start byte. While the panel is disabled, it loops on
 * Application.DoEvents until Communication clears the active flag or a timeout passes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SoftwareLocker;
using System.Threading;
using PresentationControls;
using System.IO.Ports;
using PdfSharp.Drawing.Layout;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Resources;
using PdfSharp.Fonts;

namespace EcoStreet
{
    public class ChangeIdForm : Form
    {
        /// <summary>
        /// Port opened by both operations and named in the error message when sending fails.
        /// </summary>
        string comPortName = "";
        Languages languageClass;
        string applicationName = "EcoStreet 2";
        string language = "Slovak";
        /// <summary>
        /// One instance serves both handlers for the form's lifetime; each operation opens it and
        /// closes it again.
        /// </summary>
        Communication comm;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Panel idAssigningPanel;
        private System.Windows.Forms.Button assigneIdButton;
        private System.Windows.Forms.Label lampIdLabel;
        private CustomNumericUpDown lampIdNumericUpDown;
        private CustomNumericUpDown newLampIdNumericUpDown1;
        private System.Windows.Forms.Button executeChangeOfIdButton;
        private System.Windows.Forms.Label changeIdLabel;
        private System.ComponentModel.IContainer components = null;

        public ChangeIdForm(string comPortName, string language, string applicationName)
        {
            InitializeComponent();
            
            // Built before any caption is set, because every text below is read from it.
            languageClass = new Languages(true);

            this.comPortName = comPortName;
            this.language = language;
            this.applicationName = applicationName;

            comm = new Communication();
           
            this.Text = languageClass.getAssigningOrChangingIdToolStripMenuItemText(this.language);

            lampIdLabel.Text = languageClass.getLampIDLabelShortText(this.language);
            // The label embeds the current old ID, so the ValueChanged and KeyUp handlers rebuild
            // it whenever that input changes.
            changeIdLabel.Text = languageClass.getChangeIdLabelText(this.language, (int)lampIdNumericUpDown.Value);
            assigneIdButton.Text = languageClass.getAssigneIdButtonText(this.language);
            executeChangeOfIdButton.Text = languageClass.getExecuteChangeOfIdButtonText(this.language);

            closeButton.Text = languageClass.getCloseButtonText(this.language);
        }

        private void assigneIdButton_Click(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show(languageClass.getConfirmationForAssigningOfIDText(language, (int)lampIdNumericUpDown.Value), applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                try
                {
                    // If Open returns false, only the error message is shown and nothing is
                    // closed.
                    if (comm.Open(comPortName, 9600, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One))
                    {
                        // The flag is raised only around the test byte and the 100 ms wait;
                        // IsDeviceConnected is read after that wait.
                        comm.IsTestingDeviceConnection = true;
                        comm.sendTestStartByte();
                        Thread.Sleep(100);
                        comm.IsTestingDeviceConnection = false;
                        if (comm.IsDeviceConnected)
                        {
                            // The active flag and the ID are set before the start byte is sent, so
                            // they are in place when the exchange begins.
                            comm.IsIdSettingActive = true;
                            comm.LampID = (int)lampIdNumericUpDown.Value;

                            // Example: with startTime at t, the loop gives up the first time Now
                            // is later than t plus 8 seconds.
                            DateTime startTime = DateTime.Now;
                            bool assignIdTimeoutOccured = false;

                            disableComponents();
                            comm.sendStartByteForIdAssigning();

                            // The loop itself clears the flag only on timeout, so leaving without
                            // a timeout means Communication cleared IsIdSettingActive. DoEvents
                            // keeps the window painting and processing input during the wait.
                            while (comm.IsIdSettingActive)
                            {
                                Application.DoEvents();

                                if (startTime.AddSeconds(8) < DateTime.Now)
                                {
                                    assignIdTimeoutOccured = true;
                                    comm.IsIdSettingActive = false;
                                    break;
                                }
                            }

                            if (assignIdTimeoutOccured)
                            {
                                MessageBox.Show(languageClass.getAssigningOfIDFailedText(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                MessageBox.Show(languageClass.getAssigningOfIDSuccessfulText(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            comm.Close();
                            enableComponents();
                        }
                        else
                        {
                            // The port opened but no device answered the test byte, so the port is
                            // closed again; the panel was never disabled here.
                            MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, comPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            comm.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, comPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception)
                {
                    // Releases the port and the dialog when an exception ends the operation, and
                    // tells of the failure.
                    comm.Close();
                    enableComponents();
                    //event operation exception while communicating with device
                    MessageBox.Show(languageClass.getAssigningOfIDFailedText(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Disabling the whole panel locks both buttons and both ID inputs for the duration of an
        /// operation. The marquee bar sits inside that panel and is shown meanwhile.
        /// </summary>
        private void disableComponents()
        {
            idAssigningPanel.Enabled = false;
            progressBar.Visible = true;
        }

        private void enableComponents()
        {
            idAssigningPanel.Enabled = true;
            progressBar.Visible = false;
        }

        private void executeChangeOfIdButton_Click(object sender, EventArgs e)
        {
            // The confirmation quotes both the current ID and the requested new ID.
            DialogResult r = MessageBox.Show(languageClass.getConfirmationForChangingOfIDText(language, (int)lampIdNumericUpDown.Value, (int)newLampIdNumericUpDown1.Value), applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                try
                {
                    if (comm.Open(comPortName, 9600, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One))
                    {
                        comm.IsTestingDeviceConnection = true;
                        comm.sendTestStartByte();
                        // Waits 300 ms here, longer than the 100 ms used when assigning, before
                        // IsDeviceConnected is read.
                        Thread.Sleep(300);
                        comm.IsTestingDeviceConnection = false;
                        if (comm.IsDeviceConnected)
                        {
                            // The start and end address flags are reset so that each change starts
                            // from a clean state on the shared Communication object.
                            comm.IsIdChangingActive = true;
                            comm.IsSentStartAddress = false;
                            comm.IsSentEndAddress = false;
                            comm.LampID = (int)lampIdNumericUpDown.Value;
                            comm.NewLampID = (int)newLampIdNumericUpDown1.Value;
                            // Called with the old ID, not the new one, before the start byte goes
                            // out.
                            comm.makeOldIdStartAndEndBallastIdParts((int)lampIdNumericUpDown.Value);

                            DateTime startTime = DateTime.Now;
                            bool assignIdTimeoutOccured = false;

                            disableComponents();
                            // The pause before the start byte is read from the Communication
                            // object itself.
                            comm.sendStartByteForOneStatement(comm.PauseBeforeSendingStartByte);

                            while (comm.IsIdChangingActive)
                            {
                                Application.DoEvents();

                                // Timeout of 10 seconds, two more than the assign operation
                                // allows.
                                if (startTime.AddSeconds(10) < DateTime.Now)
                                {
                                    assignIdTimeoutOccured = true;
                                    comm.IsIdChangingActive = false;
                                    break;
                                }
                            }

                            if (assignIdTimeoutOccured)
                            {
                                MessageBox.Show(languageClass.getChangingOfIDFailedText(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                MessageBox.Show(languageClass.getChangingOfIDSuccessfulText(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            enableComponents();
                        }
                        else MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, comPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Runs after both the connected and the not-connected branch, so the port
                        // is closed either way.
                        comm.Close();
                    }
                    else MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, comPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    // Releases the port and the dialog when an exception ends the operation, and
                    // tells of the failure.
                    comm.Close();
                    enableComponents();
                    //event operation exception while communicating with device
                    MessageBox.Show(languageClass.getChangingOfIDFailedText(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Refreshes the label text with the new old-ID value.
        /// </summary>
        private void lampIdNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            changeIdLabel.Text = languageClass.getChangeIdLabelText(language, (int)lampIdNumericUpDown.Value);
        }

        /// <summary>
        /// Rebuilds the same label on key release, as well as on value changes.
        /// </summary>
        private void lampIdNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            changeIdLabel.Text = languageClass.getChangeIdLabelText(language, (int)lampIdNumericUpDown.Value);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both ID inputs allow values from 1 to 65535 and start at 1. The marquee progress bar
        /// starts hidden until disableComponents shows it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeIdForm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.closeButton = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.idAssigningPanel = new System.Windows.Forms.Panel();
            this.executeChangeOfIdButton = new System.Windows.Forms.Button();
            this.changeIdLabel = new System.Windows.Forms.Label();
            this.assigneIdButton = new System.Windows.Forms.Button();
            this.lampIdLabel = new System.Windows.Forms.Label();
            this.lampIdNumericUpDown = new EcoStreet.CustomNumericUpDown();
            this.newLampIdNumericUpDown1 = new EcoStreet.CustomNumericUpDown();
            this.panel2.SuspendLayout();
            this.idAssigningPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lampIdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newLampIdNumericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.closeButton);
            this.panel2.Location = new System.Drawing.Point(129, 163);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(105, 35);
            this.panel2.TabIndex = 23;
            // 
            // closeButton
            // 
            this.closeButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.Location = new System.Drawing.Point(11, 5);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(80, 23);
            this.closeButton.TabIndex = 20;
            this.closeButton.Text = "Ukončiť";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(175, 118);
            this.progressBar.MarqueeAnimationSpeed = 20;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(131, 15);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 21;
            this.progressBar.Visible = false;
            // 
            // idAssigningPanel
            // 
            this.idAssigningPanel.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.idAssigningPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.idAssigningPanel.Controls.Add(this.lampIdNumericUpDown);
            this.idAssigningPanel.Controls.Add(this.newLampIdNumericUpDown1);
            this.idAssigningPanel.Controls.Add(this.progressBar);
            this.idAssigningPanel.Controls.Add(this.executeChangeOfIdButton);
            this.idAssigningPanel.Controls.Add(this.changeIdLabel);
            this.idAssigningPanel.Controls.Add(this.assigneIdButton);
            this.idAssigningPanel.Controls.Add(this.lampIdLabel);
            this.idAssigningPanel.Location = new System.Drawing.Point(14, 12);
            this.idAssigningPanel.Name = "idAssigningPanel";
            this.idAssigningPanel.Size = new System.Drawing.Size(336, 145);
            this.idAssigningPanel.TabIndex = 33;
            // 
            // executeChangeOfIdButton
            // 
            this.executeChangeOfIdButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.executeChangeOfIdButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("executeChangeOfIdButton.BackgroundImage")));
            this.executeChangeOfIdButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.executeChangeOfIdButton.Location = new System.Drawing.Point(175, 91);
            this.executeChangeOfIdButton.Name = "executeChangeOfIdButton";
            this.executeChangeOfIdButton.Size = new System.Drawing.Size(131, 25);
            this.executeChangeOfIdButton.TabIndex = 40;
            this.executeChangeOfIdButton.TabStop = false;
            this.executeChangeOfIdButton.Text = "Zmeniť";
            this.executeChangeOfIdButton.UseVisualStyleBackColor = false;
            this.executeChangeOfIdButton.Click += new System.EventHandler(this.executeChangeOfIdButton_Click);
            // 
            // changeIdLabel
            // 
            this.changeIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.changeIdLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.changeIdLabel.Location = new System.Drawing.Point(13, 65);
            this.changeIdLabel.Name = "changeIdLabel";
            this.changeIdLabel.Size = new System.Drawing.Size(156, 16);
            this.changeIdLabel.TabIndex = 39;
            this.changeIdLabel.Text = "Zmena ID 1 na ID:";
            this.changeIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // assigneIdButton
            // 
            this.assigneIdButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.assigneIdButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("assigneIdButton.BackgroundImage")));
            this.assigneIdButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.assigneIdButton.Location = new System.Drawing.Point(175, 34);
            this.assigneIdButton.Name = "assigneIdButton";
            this.assigneIdButton.Size = new System.Drawing.Size(131, 25);
            this.assigneIdButton.TabIndex = 38;
            this.assigneIdButton.TabStop = false;
            this.assigneIdButton.Text = "Priradiť";
            this.assigneIdButton.UseVisualStyleBackColor = false;
            this.assigneIdButton.Click += new System.EventHandler(this.assigneIdButton_Click);
            // 
            // lampIdLabel
            // 
            this.lampIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.lampIdLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lampIdLabel.Location = new System.Drawing.Point(45, 8);
            this.lampIdLabel.Name = "lampIdLabel";
            this.lampIdLabel.Size = new System.Drawing.Size(124, 16);
            this.lampIdLabel.TabIndex = 33;
            this.lampIdLabel.Text = "ID svietidla:";
            this.lampIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lampIdNumericUpDown
            // 
            this.lampIdNumericUpDown.Location = new System.Drawing.Point(175, 8);
            this.lampIdNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.lampIdNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lampIdNumericUpDown.Name = "lampIdNumericUpDown";
            this.lampIdNumericUpDown.Size = new System.Drawing.Size(62, 20);
            this.lampIdNumericUpDown.TabIndex = 34;
            this.lampIdNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lampIdNumericUpDown.ValueChanged += new System.EventHandler(this.lampIdNumericUpDown_ValueChanged);
            this.lampIdNumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lampIdNumericUpDown_KeyUp);
            // 
            // newLampIdNumericUpDown1
            // 
            this.newLampIdNumericUpDown1.Location = new System.Drawing.Point(175, 65);
            this.newLampIdNumericUpDown1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.newLampIdNumericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.newLampIdNumericUpDown1.Name = "newLampIdNumericUpDown1";
            this.newLampIdNumericUpDown1.Size = new System.Drawing.Size(62, 20);
            this.newLampIdNumericUpDown1.TabIndex = 41;
            this.newLampIdNumericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ChangeIdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.ClientSize = new System.Drawing.Size(362, 205);
            this.Controls.Add(this.idAssigningPanel);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChangeIdForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Priradenie / zmena ID svietidla";
            this.panel2.ResumeLayout(false);
            this.idAssigningPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lampIdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newLampIdNumericUpDown1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
