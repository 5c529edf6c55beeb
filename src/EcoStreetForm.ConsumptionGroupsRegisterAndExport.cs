/*
 * Shows live power consumption from a serially connected device, sends group-assign and
 * group-erase commands to it, registers schedules in a list kept on disk, and exports the graph to
 * PDF, to print and to list files. Consumption uses a background polling thread, a second thread
 * that drives the progress bar, and a UI timer that turns comm.ConsumptionFromEcobox into digit
 * labels. Both threads run while quitThread is false, and hidePowerConsumptionPanelButton_Click
 * sets it to stop them. The group commands clear isWattmeterWorking so the polling thread stands
 * aside while they reopen the port, and they set it again on every exit path. The schedule list,
 * evidenceOfSchedules, feeds evidenceOfSchedulesComboBox in list order, so a combobox index is
 * also a list index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using SoftwareLocker;
using PdfSharp;

namespace EcoStreet
{
    public partial class EcoStreetForm : Form
    {
        #region Method for updating label with actual comsumption

        /// <summary>
        /// Runs on the UI timer and turns the latest reading into four digit labels. Above 800 the
        /// display switches on each half second of the wall clock between a red "MAX" and "800" on
        /// the last three labels. Otherwise the value is formatted as four digits with leading
        /// zeros blanked. For example, 45 gives "0045", so label1 and label2 are blank, label3
        /// shows "4" and label4 shows "5". For 0, "0000" leaves the first three labels blank and
        /// forces label4 to "0", so at least one digit always shows.
        /// </summary>
        private void actulizingComsumptionTimer_Tick(object sender, EventArgs e)
        {
            
            float consumption = comm.ConsumptionFromEcobox;
            if (consumption > 800)
            {
                if (DateTime.Now.Millisecond > 500)
                {
                    powerConsumptionLabel2.BackColor = Color.FromArgb(210, 0, 0);
                    powerConsumptionLabel3.BackColor = Color.FromArgb(210, 0, 0);
                    powerConsumptionLabel4.BackColor = Color.FromArgb(210, 0, 0);
                    powerConsumptionLabel2.Text = "M";
                    powerConsumptionLabel3.Text = "A";
                    powerConsumptionLabel4.Text = "X";
                }
                else
                {
                    powerConsumptionLabel2.BackColor = SystemColors.WindowFrame;
                    powerConsumptionLabel3.BackColor = SystemColors.WindowFrame;
                    powerConsumptionLabel4.BackColor = SystemColors.WindowFrame;
                    powerConsumptionLabel2.Text = "8";
                    powerConsumptionLabel3.Text = "0";
                    powerConsumptionLabel4.Text = "0";
                }
            }
            else
            {
                // The red background is left over from the MAX blink. It is reset only when it is
                // present, so a reading that drops back under 800 gets the normal frame colour
                // again.
                if (powerConsumptionLabel2.BackColor == Color.FromArgb(210, 0, 0))
                {
                    powerConsumptionLabel2.BackColor = SystemColors.WindowFrame;
                    powerConsumptionLabel3.BackColor = SystemColors.WindowFrame;
                    powerConsumptionLabel4.BackColor = SystemColors.WindowFrame;
                }
                // "{0:0000}" pads to four characters. The Convert.ToInt32(format) tests mean a
                // zero is blanked only while every digit to its left is also zero.
                string format = String.Format("{0:0000}", consumption);

                if (format[0].Equals('0') && Convert.ToInt32(format) < 1000) powerConsumptionLabel1.Text = "";
                else  powerConsumptionLabel1.Text = format[0].ToString();

                if (format[1].Equals('0') && Convert.ToInt32(format) < 100) powerConsumptionLabel2.Text = "";
                else  powerConsumptionLabel2.Text = format[1].ToString();

                if (format[2].Equals('0') && Convert.ToInt32(format) < 10) powerConsumptionLabel3.Text = "";
                else  powerConsumptionLabel3.Text = format[2].ToString();

                if (format[3].Equals('0') && Convert.ToInt32(format) < 1) powerConsumptionLabel4.Text = "0";
                else  powerConsumptionLabel4.Text = format[3].ToString();
            }
            // In this variant the info panel slides in when consumption is at or below
            // maxPowerInputForNotPluggedLamp. mDir = 12 widens it through notPluggedLampInfoTimer,
            // and mDir = -12 narrows it once consumption rises above the limit while the panel is
            // showing. The Visible test keeps a new slide from starting on every tick.
            if (isBriletorVersionOfApplicationForVW)
            {
                if (consumption <= maxPowerInputForNotPluggedLamp && !notPluggedLampInfoGradientPanelCustom.Visible)
                {
                    mDir = 12;
                    notPluggedLampInfoGradientPanelCustom.Visible = true;
                    notPluggedLampInfoTimer.Enabled = true;
                }
                else if (notPluggedLampInfoGradientPanelCustom.Visible && consumption > maxPowerInputForNotPluggedLamp)
                {
                    mDir = -12;
                    notPluggedLampInfoGradientPanelCustom.Visible = true;
                    notPluggedLampInfoTimer.Enabled = true;
                }

                // The panel's gradient switches between two colour pairs on each half second, so
                // it flashes whenever it is visible.
                if (DateTime.Now.Millisecond > 500)
                {
                    notPluggedLampInfoGradientPanelCustom.GradientColorStart = Color.MistyRose;
                    notPluggedLampInfoGradientPanelCustom.GradientColorEnd = Color.FromArgb(255, 0, 0);
                }
                else
                {
                    notPluggedLampInfoGradientPanelCustom.GradientColorStart = Color.Snow;
                    notPluggedLampInfoGradientPanelCustom.GradientColorEnd = Color.FromArgb(255, 50, 50);
                }
            }

            // quitThread can be set by the polling thread after repeated failures. Routing that
            // through the hide handler stops this timer and closes the port in one place.
            // Otherwise the first tick after a start makes the panel visible.
            if (quitThread)
            {
                hidePowerConsumptionPanelButton_Click(sender, e);
            }
            else if (!powerConsumptionPanel.Visible) powerConsumptionPanel.Show();
        }

        /// <summary>
        /// Body of the polling thread started by showAndStartPowerConsumptionButton_Click. It loops
        /// until quitThread is set. It sleeps 500 ms whenever comm is waiting, intervals are being
        /// sent, or isWattmeterWorking is false. Otherwise it asks for consumption on an open,
        /// connected port about every 450 ms, or tries to open the port and test the device. Each
        /// failed attempt raises countOfReopenedForMeasuringConsumption, and any success resets it.
        /// On the fourth consecutive failure it sets quitThread, shows a message and closes the
        /// port.
        /// </summary>
        private void getActualInfoOfConsumption()
        {
            // The counter starts from zero on each run, so failures from an earlier session do not
            // count toward the limit of three.
            countOfReopenedForMeasuringConsumption = 0;
            while (!quitThread == true)
            {
                try
                {
                    if (!comm.Waiting && !comm.IsSendingIntervalsActive && isWattmeterWorking)
                    {
                        // Marks a pass as in progress. It is cleared at the end of the pass,
                        // though not on the exception path.
                        comm.IsStartedMeasuringConsumption = true;
                        if (comm.IsSuccesslyOpened && comm.IsDeviceConnected)
                        {

                            #region Code when ecobox is opened

                            // comm can report itself opened and connected while the serial port is
                            // closed. That case counts as a failed attempt, without trying to
                            // reopen here.
                            if (comm.SerialPort.IsOpen)
                            {
                                comm.IsGettingComsumptionFromEcobox = true;
                                countOfReopenedForMeasuringConsumption = 0;
                                comm.sendStartByteForConsumption();
                            }
                            else
                            {
                                countOfReopenedForMeasuringConsumption++;
                                // The test is > 3, so three failures are tolerated and the fourth
                                // stops both worker loops.
                                if (countOfReopenedForMeasuringConsumption > 3)
                                {
                                    quitThread = true;
                                    MessageBox.Show(languageClass.getMessageForFailedCommunicationDuringGettingConsumption(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    comm.Close();
                                }
                            }
                            Thread.Sleep(450);
                            #endregion
                        }
                        else
                        {
                            #region Code when is ecobox not opened

                            // Opening succeeded, so the device gets a test byte and 100 ms to
                            // answer. IsDeviceConnected is read only after
                            // IsTestingDeviceConnection has been cleared again.
                            if (comm.Open(serialPortName, baudrate, 8, Parity.None, StopBits.One))
                            {
                                comm.IsTestingDeviceConnection = true;
                                comm.sendTestStartByte();
                                Thread.Sleep(100);
                                comm.IsTestingDeviceConnection = false;

                                if (comm.IsDeviceConnected)
                                {
                                    countOfReopenedForMeasuringConsumption = 0;
                                    comm.IsGettingComsumptionFromEcobox = true;
                                    comm.sendStartByteForConsumption();
                                }
                                else
                                {
                                    countOfReopenedForMeasuringConsumption++;
                                    if ( countOfReopenedForMeasuringConsumption > 3 )
                                    {
                                        quitThread = true;
                                        MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        comm.Close();
                                    }
                                }
                            }
                            else if (comm.SerialPort.IsOpen)
                            {
                                comm.IsTestingDeviceConnection = true;
                                comm.sendTestStartByte();
                                Thread.Sleep(100);
                                comm.IsTestingDeviceConnection = false;

                                if (comm.IsDeviceConnected)
                                {
                                    countOfReopenedForMeasuringConsumption = 0;
                                    comm.IsGettingComsumptionFromEcobox = true;
                                    comm.sendStartByteForConsumption();
                                }
                                else
                                {
                                    countOfReopenedForMeasuringConsumption++;
                                    if ( countOfReopenedForMeasuringConsumption > 3 )
                                    {
                                        quitThread = true;
                                        MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        comm.Close();
                                    }
                                }
                            }
                            else
                            {
                                // The port could neither be opened nor found open, which counts as
                                // one more failed attempt.
                                countOfReopenedForMeasuringConsumption++;
                                if (countOfReopenedForMeasuringConsumption > 3)
                                {
                                    quitThread = true;
                                    MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    comm.Close();
                                }
                            }
                            // Pause between connection attempts so a missing device is retried
                            // about every half second rather than in a tight loop.
                            Thread.Sleep(400);
                            #endregion
                        }

                        comm.IsStartedMeasuringConsumption = false;
                    }
                    else Thread.Sleep(500);
                }
                catch (Exception)
                {
                    // Any exception ends the loop at once, with no retries: it sets quitThread,
                    // reports a send error and closes the port.
                    quitThread = true;
                    MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    comm.Close();
                }
            }
        }

        /// <summary>
        /// Body of the second worker thread. Every 20 ms it sets the progress bar's Maximum from
        /// the reading and advances the marquee. A zero reading or a disabled wattmeter gives
        /// 1000000. Otherwise the value is 25 + (1024 - consumption) / 10, with a floor of 25. For
        /// example, 524 gives 50, so the Maximum is 75. 900 gives 124 / 10, which is not above 25,
        /// so the Maximum is 25.
        /// </summary>
        private void ShowConsumptionProgressBar()
        {
            while (!quitThread)
            {
                System.Threading.Thread.Sleep(20);
                if (comm.ConsumptionFromEcobox == 0 || isDisableWattMeter)
                {
                    progressBarForConsumption.Maximum = 1000000;
                }
                else
                {
                    if ((1024 - comm.ConsumptionFromEcobox) / 10 > 25) progressBarForConsumption.Maximum = 25 + (1024 - comm.ConsumptionFromEcobox) / 10;
                    else progressBarForConsumption.Maximum = 25;
                }
                progressBarForConsumption.MarqueeUpdate();
            }
        }

        /// <summary>
        /// Repaints the progress bar together with the form, but only while the consumption panel
        /// is showing.
        /// </summary>
        private void EcoStreetForm_Paint(object sender, PaintEventArgs e)
        {
            if (powerConsumptionPanel.Visible)
            {
                progressBarForConsumption.Refresh();
            }
        }

        /// <summary>
        /// quitThread has to be cleared before the two threads start, because both loops test it
        /// first and would exit at once if it were still true from the last hide.
        /// </summary>
        private void showAndStartPowerConsumptionButton_Click(object sender, EventArgs e)
        {
            actulizingComsumptionTimer.Start();
            quitThread = false;
            new Thread(new ThreadStart(getActualInfoOfConsumption)).Start();
            new Thread(new ThreadStart(ShowConsumptionProgressBar)).Start();
        }

        /// <summary>
        /// Stops the display. The timer stops, quitThread ends both worker loops at their next
        /// check, and the lamp-info panel is set to shrink and is hidden at once. The port is left
        /// open while a real simulation is active, because that mode still needs it.
        /// </summary>
        private void hidePowerConsumptionPanelButton_Click(object sender, EventArgs e)
        {
            powerConsumptionPanel.Hide();
            actulizingComsumptionTimer.Stop();
            quitThread = true;
            mDir = -12;
            notPluggedLampInfoTimer.Enabled = true;
            notPluggedLampInfoGradientPanelCustom.Visible = false;
            if (!comm.IsRealSimulationActive) comm.Close();
        }

        
        /// <summary>
        /// Slides the lamp-info panel by mDir pixels per tick. Growing stops at mWidth. Shrinking
        /// stops once the width would fall below |mDir|, and then the panel is set to width 0 and
        /// hidden. For example, width 30 with mDir -12 becomes 18, and the next tick gives 6, which
        /// is under 12, so the panel goes to 0 and hides.
        /// </summary>
        private void notPluggedLampInfoTimer_Tick(object sender, EventArgs e)
        {
            int newWidth = notPluggedLampInfoGradientPanelCustom.Width + mDir;
            if (newWidth >= mWidth)
            {
                newWidth = mWidth;
                notPluggedLampInfoTimer.Enabled = false;
            }
            else if (newWidth < Math.Abs(mDir))
            {
                newWidth = 0;
                notPluggedLampInfoTimer.Enabled = false;
                notPluggedLampInfoGradientPanelCustom.Visible = false;
            }
            notPluggedLampInfoGradientPanelCustom.Width = newWidth;
        }

        #endregion

        #region Methods for ecobox setting

        /// <summary>
        /// Assigns a group to a lamp. It first clears isWattmeterWorking so the polling thread
        /// stops touching the port. It then reopens the port, tests the device, loads LampID and
        /// GroupToAssign into comm and sends the start byte. Next it waits up to 6 s for
        /// IsGroupSettingForBallastActive to read false. Every exit path sets isWattmeterWorking
        /// back to true so polling can resume.
        /// </summary>
        private void assignGroupsButton_Click(object sender, EventArgs e)
        {
            isWattmeterWorking = false;
            // Closing first means Open starts from a fresh port, even if the polling thread left
            // it open.
            comm.Close();
            if (comm.Open(serialPortName, baudrate, 8, Parity.None, StopBits.One))
            {
                comm.IsTestingDeviceConnection = true;
                comm.sendTestStartByte();
                Thread.Sleep(100);
                comm.IsTestingDeviceConnection = false;

                if (comm.IsDeviceConnected)
                {
                    // An emptied box first gets its last valid value back, as when the mouse
                    // leaves it; the boxes take digits only.
                    if (lampID3TextBox.Text.Equals("")) lampID3TextBox.Text = tmpLampId.ToString();
                    if (groupToAssignTextBox.Text.Equals("")) groupToAssignTextBox.Text = tmpGroupToAssign.ToString();
                    // Convert.ToInt32 and Convert.ToInt16 throw for text outside their ranges, for
                    // example a group above 32767, and nothing in this handler catches that.
                    comm.LampID = Convert.ToInt32(lampID3TextBox.Text);
                    comm.GroupToAssign = Convert.ToInt16(groupToAssignTextBox.Text);
                    // Turning off the consumption flag and raising the group-setting flag tells
                    // comm which command the start byte belongs to.
                    comm.IsGettingComsumptionFromEcobox = false;
                    comm.IsGroupSettingForBallastActive = true;

                    // The start time for the 6-second timeout in the wait loop below.
                    DateTime actualTime = DateTime.Now;
                    bool isAnError = false;

                    comm.StopProgressBarForSendingIntervals = false;
                    comm.sendStartByte();
                    Thread.Sleep(100);
                    assigningLabel.Text = languageClass.getAssignProgressBarLabelText(language);
                    assigningGroupsProgressBar.Show();
                    disableControlButtons();
                    graphPanel.IsSendingDataToEcobox = true;

                    // Busy-wait that pumps UI messages so the form and progress bar stay live. It
                    // ends when IsGroupSettingForBallastActive reads false. If 6 s pass first,
                    // this loop clears the flag itself and the attempt counts as an error.
                    while (comm.IsGroupSettingForBallastActive)
                    {
                        Application.DoEvents();
                        if (actualTime.AddSeconds(6) < DateTime.Now)
                        {
                            isAnError = true;
                            comm.IsGroupSettingForBallastActive = false;
                            break;
                        }
                    }
                    // The UI is restored and the port closed before isWattmeterWorking is set
                    // again, so the polling thread reopens the port itself on its next pass.
                    enableControlButtons();
                    assigningGroupsProgressBar.Hide();
                    graphPanel.IsSendingDataToEcobox = false;
                    comm.Close();
                    isWattmeterWorking = true;
                    
                    if (isAnError)
                    {
                        MessageBox.Show(languageClass.getMessageForInCorrectSentDataForAssigningGroupsToPanther(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(languageClass.getMessageForCorrectAssigningGroupsToPanther(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // The failure branches also have to restore isWattmeterWorking, or the polling
                    // thread would keep sleeping in its 500 ms idle branch.
                    isWattmeterWorking = true;
                    MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    comm.Close();
                }
            }
            else
            {
                isWattmeterWorking = true;
                MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same sequence as assignGroupsButton_Click, but only LampID is sent, and
        /// IsRemovingAllGroupsActive is the flag waited on for up to 6 s. A timeout here shows the
        /// general send-error message rather than a specific one.
        /// </summary>
        private void eraseAllGroups_Click(object sender, EventArgs e)
        {
            isWattmeterWorking = false;
            comm.Close();
            if (comm.Open(serialPortName, baudrate, 8, Parity.None, StopBits.One))
            {
                comm.IsTestingDeviceConnection = true;
                comm.sendTestStartByte();
                Thread.Sleep(100);
                comm.IsTestingDeviceConnection = false;

                if (comm.IsDeviceConnected)
                {
                    if (lampID3TextBox.Text.Equals("")) lampID3TextBox.Text = tmpLampId.ToString();
                    comm.LampID = Convert.ToInt32(lampID3TextBox.Text);
                    comm.IsGettingComsumptionFromEcobox = false;
                    comm.IsRemovingAllGroupsActive = true;

                    DateTime actualTime = DateTime.Now;
                    bool isAnError = false;

                    comm.StopProgressBarForSendingIntervals = false;
                    comm.sendStartByte();
                    Thread.Sleep(100);
                    assigningLabel.Text = languageClass.getErasingProgressBarLabelText(language);
                    assigningGroupsProgressBar.Show();
                    disableControlButtons();
                    graphPanel.IsSendingDataToEcobox = true;

                    // The loop ends when IsRemovingAllGroupsActive reads false, or it clears the
                    // flag itself after 6 s and records an error.
                    while (comm.IsRemovingAllGroupsActive)
                    {
                        Application.DoEvents();
                        if (actualTime.AddSeconds(6) < DateTime.Now)
                        {
                            isAnError = true;
                            comm.IsRemovingAllGroupsActive = false;
                            break;
                        }
                    }
                    enableControlButtons();
                    assigningGroupsProgressBar.Hide();
                    graphPanel.IsSendingDataToEcobox = false;
                    comm.Close();
                    isWattmeterWorking = true;
                    
                    if (isAnError)
                    {
                        MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(languageClass.getMessageForRemovingGroupsToPanther(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    isWattmeterWorking = true;
                    MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    comm.Close();
                }
            }
            else
            {
                isWattmeterWorking = true;
                MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Only the menu check is changed. groupAssigningToolStripMenuItem_CheckedChanged does the
        /// showing and hiding, so buttons and menu stay in step.
        /// </summary>
        private void showGroupAssigningPanelButton_Click(object sender, EventArgs e)
        {
            groupAssigningToolStripMenuItem.Checked = true;
        }

        private void hideGroupAssigningPanelButton_Click(object sender, EventArgs e)
        {
            groupAssigningToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Checking this item also unchecks the sending-intervals and real-simulation items.
        /// Unchecking it hides the panel and leaves the other items as they are.
        /// </summary>
        private void groupAssigningToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (groupAssigningToolStripMenuItem.Checked)
            {
                groupAssigningPanel.Show();
                sendingIntervalsToolStripMenuItem.Checked = false;
                realSimulationToolStripMenuItem.Checked = false;
            }
            else
            {
                groupAssigningPanel.Hide();
            }
        }

        #endregion

        #region Schedule registration methods

        /// <summary>
        /// Pushes the adaptivity values into graphPanel, then builds the schedule to register,
        /// using lamp 0 when broadcast is checked. It then shows the registration dialog. After OK
        /// the schedule is added and the list saved. On success the graph is marked unchanged,
        /// renamed and given a new title, and the new ScheduleId is returned. If the save fails the
        /// added entry is removed again, so the list in memory matches the file. Cancel and save
        /// failure both return -1.
        /// </summary>
        private int showScheduleRegistrationForm()
        {
            graphPanel.adaptivityBeforeMidnightChanged((int)adaptivityBeforeMidnightNumericUpDown.Value);
            graphPanel.adaptivityAfterMidnightChanged((int)adaptivityAfterMidnightNumericUpDown.Value);
            Schedule scheduleToRegistrationFormTransfer;
            if (lampID1TextBox.Text.Equals("")) lampID1TextBox.Text = tmpLampId.ToString();
            if (broadcast1checkBox.Checked) scheduleToRegistrationFormTransfer = graphPanel.getScheduleForSavingHistory(scheduleName, 0);
            else scheduleToRegistrationFormTransfer = graphPanel.getScheduleForSavingHistory(scheduleName, Convert.ToInt32(lampID1TextBox.Text));
            RegisterScheduleForm registerScheduleForm = new RegisterScheduleForm(evidenceOfSchedules, scheduleToRegistrationFormTransfer, language, applicationName, isBriletorVersionOfApplication);
            DialogResult registerScheduleFormResult = registerScheduleForm.ShowDialog();
            if (registerScheduleFormResult == DialogResult.OK)
            {
                evidenceOfSchedules.ListOfRegisteredScheduled.Add(registerScheduleForm.Schedule);
                if (saveEvidenceOfSchedules())
                {
                    graphPanel.IsNewScheduletWithoutChanges = true;
                    graphPanel.Schedule.FileName = registerScheduleForm.Schedule.ScheduleName;
                    scheduleName = registerScheduleForm.Schedule.ScheduleName;
                    this.Text = scheduleName + " - " + titleName;
                    chooseWhichTextForActualRunType();
                    return registerScheduleForm.Schedule.ScheduleId;
                }
                else
                {
                    evidenceOfSchedules.ListOfRegisteredScheduled.Remove(registerScheduleForm.Schedule);
                }
            }
            return -1;
        }

        /// <summary>
        /// The list lives in %AppData%\BRILETOR\schedulesEvidence.dat.
        /// </summary>
        private bool saveEvidenceOfSchedules()
        {
            try
            {
                Serializer serializer = new Serializer(language, applicationName);
                serializer.serializeEvidenceOfSchedules(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR" + "\\schedulesEvidence.dat", evidenceOfSchedules);
                return true;
            }
            catch (DirectoryNotFoundException)
            {
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR");
                Serializer serializer = new Serializer(language, applicationName);
                serializer.serializeEvidenceOfSchedules(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR" + "\\schedulesEvidence.dat", evidenceOfSchedules);
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show(languageClass.getRegistrationFailedMessageText(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Any failure while reading, whether a missing file or unreadable data, leaves an empty
        /// list. The combobox is rebuilt either way.
        /// </summary>
        private void loadEvidenceOfSchedules()
        {
            try
            {
                Serializer serializer = new Serializer(language, applicationName);
                evidenceOfSchedules = serializer.deSerializeEvidenceOfSchedules(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR" + "\\schedulesEvidence.dat");
            }
            catch (Exception)
            {
                evidenceOfSchedules = new EvidenceOfSchedules();
            }
            actualizeEvidenceCombobox();
        }

        /// <summary>
        /// Items are added in list order, so a combobox index can be used directly as an index into
        /// ListOfRegisteredScheduled.
        /// </summary>
        private void actualizeEvidenceCombobox()
        {
            evidenceOfSchedulesComboBox.Items.Clear();
            foreach (var item in evidenceOfSchedules.ListOfRegisteredScheduled)
            {
                evidenceOfSchedulesComboBox.Items.Add(item.ScheduleName);
            }
        }

        /// <summary>
        /// Saves and refreshes the combobox only when the edit dialog reports a change. The result
        /// of the save is not checked.
        /// </summary>
        private void showEditEvidenceOfSchedulesForm()
        {
            EditEvidenceOfSchedulesForm editEvidenceOfSchedulesForm = new EditEvidenceOfSchedulesForm(evidenceOfSchedules, language, applicationName, isBriletorVersionOfApplication);
            editEvidenceOfSchedulesForm.ShowDialog();
            if (editEvidenceOfSchedulesForm.IsSomethingChanged)
            {
                saveEvidenceOfSchedules();
                actualizeEvidenceCombobox();
            }
        }

        /// <summary>
        /// Opens the selected registered schedule unless the selection is -1 or
        /// isBlockedEvidenceCombobox is set. The refresh timer is stopped meanwhile so it cannot
        /// reset the selection. When the graph has unsaved changes, the selection is cleared and
        /// the user is asked Yes/No/Cancel. Yes saves first, and No discards. Both then restore the
        /// selection and open a clone of the entry. Cancel leaves nothing selected.
        /// </summary>
        private void evidenceOfSchedulesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = evidenceOfSchedulesComboBox.SelectedIndex;
            if (evidenceOfSchedulesComboBox.SelectedIndex > -1 && !isBlockedEvidenceCombobox)
            {
                refreshTimeForChangesInSchemeTimer.Stop();

                if (!graphPanel.IsNewScheduletWithoutChanges)
                {
                    evidenceOfSchedulesComboBox.SelectedIndex = -1;
                    // Setting SelectedIndex in here raises this handler again. The block flag
                    // makes those nested calls return at the first test.
                    isBlockedEvidenceCombobox = true;
                    DialogResult result = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language), applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        saveSchedule();
                        evidenceOfSchedulesComboBox.SelectedIndex = selectedIndex;
                        openScheduleFromHistoryOfSentSchedules(evidenceOfSchedules.ListOfRegisteredScheduled[evidenceOfSchedulesComboBox.SelectedIndex].clone(), false);
                    }
                    else if (result == DialogResult.No)
                    {
                        evidenceOfSchedulesComboBox.SelectedIndex = selectedIndex;
                        openScheduleFromHistoryOfSentSchedules(evidenceOfSchedules.ListOfRegisteredScheduled[evidenceOfSchedulesComboBox.SelectedIndex].clone(), false);
                    }
                    isBlockedEvidenceCombobox = false;
                }
                else
                {
                    openScheduleFromHistoryOfSentSchedules(evidenceOfSchedules.ListOfRegisteredScheduled[evidenceOfSchedulesComboBox.SelectedIndex].clone(), false);
                }
                refreshTimeForChangesInSchemeTimer.Start();
            }
        }

        /// <summary>
        /// Once the graph has unsaved changes and the dropdown is closed, a selected entry stops
        /// being shown as selected. Its name becomes the new-schedule text, SaveFileName is
        /// cleared, and the selection goes to -1. Editing a loaded schedule therefore detaches it
        /// from its registered entry.
        /// </summary>
        private void refreshTimeForChangesInScheme_Tick(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges && !isEvidenceOfSchedulesDroppedDown)
            {
                if (!(evidenceOfSchedulesComboBox.SelectedIndex < 0))
                {
                    graphPanel.Schedule.FileName = languageClass.getTextForNewSchedule(language);
                    scheduleName = languageClass.getTextForNewSchedule(language);
                    graphPanel.Schedule.SaveFileName = "";
                }
                evidenceOfSchedulesComboBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// While the list is dropped down, refreshTimeForChangesInScheme_Tick leaves the selection
        /// alone.
        /// </summary>
        private void evidenceOfSchedulesComboBox_DropDown(object sender, EventArgs e)
        {
            isEvidenceOfSchedulesDroppedDown = true;
        }

        private void evidenceOfSchedulesComboBox_DropDownClosed(object sender, EventArgs e)
        {
            isEvidenceOfSchedulesDroppedDown = false;
        }

        /// <summary>
        /// The edit dialog opens only when at least one schedule is registered, and otherwise an
        /// information message is shown.
        /// </summary>
        private void evidenceOfSchedulesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (evidenceOfSchedules.ListOfRegisteredScheduled.Count > 0)
            {
                showEditEvidenceOfSchedulesForm();
            }
            else
            {
                MessageBox.Show(this, languageClass.getMessageForEmptyListOfRegisteredSchedules(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The consumption panel is hidden first, which stops polling and closes the port unless a
        /// real simulation is running. Only then does the test dialog get serialPortName.
        /// </summary>
        private void testIdOfScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (evidenceOfSchedules.ListOfRegisteredScheduled.Count > 0)
            {
                hidePowerConsumptionPanelButton.PerformClick();
                TestIdOfSchedule testIdOfScheduleForm = new TestIdOfSchedule(serialPortName, language, applicationName, isBriletorVersionOfApplication, evidenceOfSchedules);
                testIdOfScheduleForm.ShowDialog();
            }
            else
            {
                MessageBox.Show(this, languageClass.getMessageForImmpossibleToTestVersionOfScheduBecauseOfEmptyListOfRegisteredSchedules(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Registration is offered only while getAvailableSchedulesIDs returns at least one ID, and
        /// otherwise a limit-reached message is shown. The combobox stays blocked during the dialog
        /// and the reselection, so its change handler does not open anything. The new entry is
        /// found by ScheduleId. For example, a match at the third entry gives i = 2.
        /// </summary>
        private void scheduleRegistrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (evidenceOfSchedules.getAvailableSchedulesIDs().Count != 0)
            {
                isBlockedEvidenceCombobox = true;
                int registeredScheduleId = showScheduleRegistrationForm();
                if (!(registeredScheduleId < 0))
                {
                    actualizeEvidenceCombobox();
                    int i = -1;
                    foreach (var item in evidenceOfSchedules.ListOfRegisteredScheduled)
                    {
                        i++;
                        if (item.ScheduleId == registeredScheduleId)
                        {
                            break;
                        }
                    }
                    evidenceOfSchedulesComboBox.SelectedIndex = i;
                }
                else
                {
                    evidenceOfSchedulesComboBox.SelectedIndex = -1;
                }
                isBlockedEvidenceCombobox = false;
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForErrorBecauseOfExceededMaximumOfRegisteredSequences(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Export methods

        /// <summary>
        /// Draws the graph into a bitmap while IsPrinting is set. It is then placed upright on a
        /// landscape PDF page made 16 points taller, at a vertical offset of 115 points.
        /// </summary>
        private void exportScheduleToPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "pdf";
            saveFileDialog.Filter = languageClass.getFilterForPDFText(language);
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = languageClass.getExportSequenceToPDFDialog(language);
            if (scheduleName.Equals("")) saveFileDialog.FileName = languageClass.getTextForNewSchedule(language);
            else saveFileDialog.FileName = scheduleName;
            saveFileDialog.DereferenceLinks = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Bitmap bitmap = new Bitmap(graphPanel.Width, graphPanel.Height);
                    Rectangle drawScreenRect = new Rectangle(0, 0, graphPanel.Width, graphPanel.Height);
                    // IsPrinting is set before Invalidate and DrawToBitmap, so the bitmap gets
                    // graphPanel's print rendering. Every path below clears it again.
                    graphPanel.IsPrinting = true;
                    graphPanel.Invalidate();
                    graphPanel.DrawToBitmap(bitmap, drawScreenRect);
                    this.Cursor = Cursors.Arrow;
                    PdfDocument doc = new PdfDocument();
                    doc.Pages.Add(new PdfPage());
                    doc.Pages[0].Orientation = PdfSharp.PageOrientation.Landscape;
                    doc.Pages[0].Height += 16;
                    XGraphics graph = XGraphics.FromPdfPage(doc.Pages[0]);
                    // A BMP stream carries the screen's 96 dpi (a PNG from Mono has none), so the chart keeps its size.
                    MemoryStream bitmapStream = new MemoryStream();
                    bitmap.Save(bitmapStream, System.Drawing.Imaging.ImageFormat.Bmp);
                    // Saving leaves the stream at its end. Rewinding lets XImage.FromStream read
                    // the bitmap from its first byte.
                    bitmapStream.Position = 0;
                    XImage image = XImage.FromStream(bitmapStream);
                    graph.DrawImage(image, 0, 115);
                    // The page's XGraphics is disposed before the document is saved.
                    graph.Dispose();
                    doc.Save(saveFileDialog.FileName);
                    doc.Close();
                    image.Dispose();
                    bitmap.Dispose();
                    graphPanel.IsPrinting = false;
                    // Opens the finished PDF with whatever program the system associates with the
                    // file type.
                    System.Diagnostics.Process.Start(saveFileDialog.FileName);
                }
                catch (Exception)
                {
                    // Failures anywhere in the export reset IsPrinting and the cursor, so the
                    // graph does not stay in print mode.
                    graphPanel.IsPrinting = false;
                    MessageBox.Show(languageClass.unexpectedErrorDuringExportingToPDFMessage(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            exportEvidenceOfSchedules();
        }

        /// <summary>
        /// Writes the whole registered list to a file the user chooses, with the default extension
        /// "lrs". Serialization is not wrapped in a try, so its errors reach the caller. The dialog
        /// is disposed whether or not the user confirms.
        /// </summary>
        private void exportEvidenceOfSchedules()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "lrs";
            saveFileDialog.Filter = languageClass.getFilterForListOfRegisteredSchedulesText(language);
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = languageClass.getExportEvidenceOfSchedulesDialog(language);
            saveFileDialog.FileName = languageClass.exportListOfRegisteredSchedulesDefaultName(language);
            saveFileDialog.DereferenceLinks = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Serializer serializer = new Serializer(language, applicationName);
                serializer.serializeEvidenceOfSchedules(saveFileDialog.FileName, evidenceOfSchedules);
            }
            saveFileDialog.Dispose();
        }


        private void importButton_Click(object sender, EventArgs e)
        {
            // The import replaces the whole current list, so it runs only after the user answers
            // Yes to this notice.
            DialogResult result = MessageBox.Show(languageClass.infoBeforeImportingEvidenceOfSchedulesMessage(language), applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if(result == DialogResult.Yes)
            {
                importEvidenceOfSchedules();
            }
        }

        /// <summary>
        /// Replaces evidenceOfSchedules with the list read from the chosen file, then saves it to
        /// the application-data file and rebuilds the combobox. If reading throws, the assignment
        /// is skipped, so the old list stays. Every exception is swallowed without a message.
        /// </summary>
        private void importEvidenceOfSchedules()
        {
            try
            {
                string fileName = "";
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = languageClass.getFilterForListOfRegisteredSchedulesText(language);
                openFileDialog.Title = languageClass.getImportEvidenceOfSchedulesDialog(language);
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = openFileDialog.FileName;
                    Serializer serializer = new Serializer(language, applicationName);
                    evidenceOfSchedules = serializer.deSerializeEvidenceOfSchedules(fileName);
                    saveEvidenceOfSchedules();
                    actualizeEvidenceCombobox();
                    this.Cursor = Cursors.Arrow;
                }
                openFileDialog.Dispose();
            }
            catch(Exception)
            {
 
            }
        }
         
        #endregion

        private void sampleSequencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sample-schedules panel's visibility follows the menu item's check mark.
            sampleSchedulesPanel.Visible = sampleSequencesToolStripMenuItem.Checked;
        }

        private void printScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printPage();
        }

        /// <summary>
        /// Draws the graph on one printed page. The graph is rendered to a bitmap in print mode and
        /// then sized to the usable area: printable size minus its offset, the hard margin and 10
        /// more. In landscape, width and height are swapped. For example, a portrait area of 827 by
        /// 1169 at 0,0 with no hard margins gives 817 by 1159. The first call sets isShowedPreview,
        /// and a later call sets isEndedPrinting.
        /// </summary>
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            DoubleBuffered = true;
            RectangleF marginBounds = printDocument.DefaultPageSettings.PrintableArea;
            // Mono leaves PrintableArea empty; the whole paper, in portrait as PrintableArea gives it, stands in.
            if (marginBounds.IsEmpty) marginBounds = new RectangleF(0, 0, printDocument.DefaultPageSettings.PaperSize.Width, printDocument.DefaultPageSettings.PaperSize.Height);
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            Bitmap bitmap = new Bitmap(graphPanel.Width, graphPanel.Height);
            Rectangle drawScreenRect = new Rectangle(0, 0, graphPanel.Width, graphPanel.Height);
            graphPanel.IsPrinting = true;
            graphPanel.Invalidate();
            graphPanel.DrawToBitmap(bitmap, drawScreenRect);
            Image imageToPrint;
            // PrintableArea keeps portrait proportions, so in landscape its height becomes the
            // target width and its width the target height.
            if (printDocument.DefaultPageSettings.Landscape) imageToPrint = resizeImage(bitmap, (int) (marginBounds.Height - marginBounds.Y - printDocument.DefaultPageSettings.HardMarginY) - 10,  (int)(marginBounds.Width - marginBounds.X - printDocument.DefaultPageSettings.HardMarginX) - 10); 
            else imageToPrint = resizeImage(bitmap, (int)(marginBounds.Width - marginBounds.X - printDocument.DefaultPageSettings.HardMarginX) - 10, (int)(marginBounds.Height - marginBounds.Y - printDocument.DefaultPageSettings.HardMarginY) - 10); 

            // The sized image is drawn at the page origin. Graph state and bitmaps are then
            // released.
            e.Graphics.DrawImage(imageToPrint, 0, 0);
            imageToPrint.Dispose();
            bitmap.Dispose();
            graphPanel.IsPrinting = false;
            if (isShowedPreview)
            {
                isEndedPrinting = true;
            }
            else
            {
                isShowedPreview = true;
            }
            
        }
    }
}
