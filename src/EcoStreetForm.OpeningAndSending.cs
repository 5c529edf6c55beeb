/*
 * Loads schedules into the graph panel from a file dialog, from a path given at startup or from
 * the history of sent schedules, and syncs the form's mode buttons, language, lamp-type combo box,
 * adaptivity fields and title with the loaded schedule. It also sends a schedule to the device or
 * erases it over the serial connection held in comm. A send or erase is started by a click handler
 * that reopens the port, checks the device with a test byte and configures comm, then starts a
 * WinForms timer. That timer polls comm's flags and counts ticks in the shared sendingDataTimeout
 * until the job completes, the device overheats or the tick limit passes. Every ending restores
 * the controls and the wattmeter. The rest handles closing the form, showing the sending panel and
 * coloring the top-level menu items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using SoftwareLocker;

namespace EcoStreet
{
    public partial class EcoStreetForm : Form
    {
        // otvorenie suboru s harmonogramom z dialogoveho okna
        private void openSchedule()
        {
            // Only SerializationException is caught here. Any other exception, such as one from
            // setting a control value below, propagates to the caller of openSchedule.
            try
            {
                String fileName = "";
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = languageClass.getTextForFilterInFileDialog(language);
                openFileDialog.Title = languageClass.getTextForTitleInOpenFileDialog(language);
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // isOpening is raised once the user confirms a file and lowered at the end of
                    // the block. On a serialization error the catch path lowers it through
                    // createActualNewProject.
                    isOpening = true;

                    fileName = openFileDialog.FileName;

                    // The serializer gets the current language and application name, so its
                    // messages follow the language that was active before the file is read.
                    Serializer serializer = new Serializer(language, applicationName);
                    Schedule newSchedule = serializer.deSerializeSchedule(fileName);
                    // SaveFileName keeps the full path chosen in the dialog, while scheduleName
                    // below is taken from the schedule's FileName property.
                    newSchedule.SaveFileName = fileName;

                    // The language stored in the file replaces the form's language before any
                    // further text lookups, so the title and run-type text set below use the
                    // file's language.
                    language = newSchedule.Language;
                    setLanguage(language);
                    // Mode setup runs before the loaded schedule is assigned to the panel.
                    // Whatever the mode's createNew method prepares is followed by the assignment
                    // on the next line.
                    setUpControlButtonsStyleAfterLoadingSchedule(newSchedule);
                    graphPanel.Schedule = newSchedule;
                    // The combo box index comes straight from the file. A value outside the item
                    // range, or adaptivity values outside the NumericUpDown Minimum and Maximum,
                    // throws ArgumentOutOfRangeException, which this catch does not handle.
                    restrictionOfIntenzityComboBox.SelectedIndex = (graphPanel.Schedule.IndexOfSelectedTypeLamp);
                    adaptivityBeforeMidnightNumericUpDown.Value = graphPanel.Schedule.AdaptivityBeforeMidnight;
                    adaptivityAfterMidnightNumericUpDown.Value = graphPanel.Schedule.AdaptivityAfterMidnight;
                    scheduleName = graphPanel.Schedule.FileName;
                    // The window title has the form "<schedule name> - <titleName>".
                    this.Text = scheduleName + " - " + titleName;
                    chooseWhichTextForActualRunType();
                    // The panel's own openSchedule is called last, after the schedule and all form
                    // controls have been set from the loaded data.
                    graphPanel.openSchedule();
                    isOpening = false;
                }
            }
            catch (System.Runtime.Serialization.SerializationException ex)
            {
                // The error kind is chosen by matching the exception message text. A message
                // containing "Unable to find assembly" gets the wrong-version text, "Older version
                // loaded" gets the older-version text, and anything else gets the generic text.
                // All three branches then build a new schedule in the panel's current mode.
                if (ex.Message.Contains("Unable to find assembly"))
                {
                    MessageBox.Show(this, languageClass.getMessageForWrongVersionFileOpening(language, titleNameAndVersion), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    createActualNewProject();
                }
                else if (ex.Message.Contains("Older version loaded"))
                {
                    MessageBox.Show(this, languageClass.getMessageForOlderVersionFileOpening(language, titleNameAndVersion), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    createActualNewProject();
                }
                else
                {
                    MessageBox.Show(this, languageClass.getMessageForOtherErrorDuringFileOpening(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    createActualNewProject();
                }
                
            }
        }

        /// <summary>
        /// Replaces a failed load with an empty schedule of the mode the panel is in now. The flags
        /// are tested in the order fixed control, forced midnight, 2-level dim, 3-level dim. When
        /// none of them is set, fixed control is used.
        /// </summary>
        private void createActualNewProject()
        {
            // Clearing isOpening first means the new schedule is built outside the opening state
            // that openSchedule raised before the failure.
            isOpening = false;
            if (graphPanel.FixedControlRadioButtonChecked)
            {
                createNewFixedControlSchedule();
            }
            else if (graphPanel.ForcedMidnightRadioButtonChecked)
            {
                createNewForcedMidnightSchedule();
            }
            else if (graphPanel.SwitchDim2ModeActive)
            {
                createNewSwitchDim2Schedule();
            }
            else if (graphPanel.SwitchDim3ModeActive)
            {
                createNewSwitchDim3Schedule();
            }
            else
            {
                createNewFixedControlSchedule();
            }
        }

        /// <summary>
        /// Runs the same load sequence as openSchedule for a path passed at application start.
        /// Unlike openSchedule, it catches every exception type and always falls back to a
        /// fixed-control schedule rather than the panel's current mode.
        /// </summary>
        private void openScheduleByStartingApplication(string fileName)
        {
            try
            {
                isOpening = true;

                Serializer serializer = new Serializer(language, applicationName);
                Schedule newSchedule = serializer.deSerializeSchedule(fileName);
                newSchedule.SaveFileName = fileName;

                language = newSchedule.Language;
                setLanguage(language);
                setUpControlButtonsStyleAfterLoadingSchedule(newSchedule);
                graphPanel.Schedule = newSchedule;
                restrictionOfIntenzityComboBox.SelectedIndex = (graphPanel.Schedule.IndexOfSelectedTypeLamp);
                adaptivityBeforeMidnightNumericUpDown.Value = graphPanel.Schedule.AdaptivityBeforeMidnight;
                adaptivityAfterMidnightNumericUpDown.Value = graphPanel.Schedule.AdaptivityAfterMidnight;
                scheduleName = graphPanel.Schedule.FileName;
                this.Text = scheduleName + " - " + titleName;
                chooseWhichTextForActualRunType();
                graphPanel.openSchedule();
                isOpening = false;
            }
            catch
            {
                MessageBox.Show(this, languageClass.getMessageForErrorDuringOpeningWrongFile(language, titleNameAndVersion), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                isOpening = false;
                createNewFixedControlSchedule();
            }
        }

        /// <summary>
        /// Loads an entry from the sent-schedule history. isBlockedEvidenceCombobox stays true for
        /// the whole load and is cleared on both the success and the error path. When
        /// isSettingAlsoLanguage is false, the form keeps its current language and only the
        /// schedule's content is applied.
        /// </summary>
        private void openScheduleFromHistoryOfSentSchedules(Schedule schedule, bool isSettingAlsoLanguage)
        {
            try
            {
                isOpening = true;
                isBlockedEvidenceCombobox = true;
                // The panel is given a blank Schedule before mode setup and before the history
                // entry is assigned at 138.
                graphPanel.Schedule = new Schedule();

                if (isSettingAlsoLanguage)
                {
                    language = schedule.Language;
                    setLanguage(language);
                }
                setUpControlButtonsStyleAfterLoadingSchedule(schedule);
                graphPanel.Schedule = schedule;
                restrictionOfIntenzityComboBox.SelectedIndex = (graphPanel.Schedule.IndexOfSelectedTypeLamp);
                adaptivityBeforeMidnightNumericUpDown.Value = graphPanel.Schedule.AdaptivityBeforeMidnight;
                adaptivityAfterMidnightNumericUpDown.Value = graphPanel.Schedule.AdaptivityAfterMidnight;
                scheduleName = graphPanel.Schedule.FileName;
                this.Text = scheduleName + " - " + titleName;
                chooseWhichTextForActualRunType();
                graphPanel.openSchedule();
                isOpening = false;
                isBlockedEvidenceCombobox = false;
            }
            catch
            {
                // Any failure clears both flags before falling back to a fixed-control schedule,
                // so neither flag stays raised after an error.
                MessageBox.Show(this, languageClass.getMessageForProblemWithOpeningScheduleFrimHistory(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                isOpening = false;
                isBlockedEvidenceCombobox = false;
                createNewFixedControlSchedule();
            }
        }

        /// <summary>
        /// At most one branch runs, tested in the order fixed control, forced midnight, 2-level
        /// dim, 3-level dim. Each branch focuses the matching mode button and builds a new schedule
        /// of that mode. If none of the four flags is set, nothing changes and the load continues
        /// in the current mode.
        /// </summary>
        private void setUpControlButtonsStyleAfterLoadingSchedule(Schedule schedule)
        {
            if (schedule.FixedControlModeActive)
            {
                fixedControlButton.Focus();
                createNewFixedControlSchedule();
            }
            else if (schedule.ForcedMidnightModeActive)
            {
                forcedMidnightButton.Focus();
                createNewForcedMidnightSchedule();
            }
            else if (schedule.SwitchDim2ModeActive)
            {
                switchDim2Button.Focus();
                createNewSwitchDim2Schedule();
            }
            else if (schedule.SwitchDim3ModeActive)
            {
                switchDim3Button.Focus();
                createNewSwitchDim3Schedule();
            }

        }

        /// <summary>
        /// The parameter shadows the language field. A string other than the four listed leaves
        /// every language radio button as it was.
        /// </summary>
        private void setLanguage(String language)
        {
            switch (language)
            {
                case "Slovak":
                    slovakLanguageRadioButton.Checked = true;
                break;
                case "English":
                    englishLanguageRadioButton.Checked = true;
                break;
                case "Russian":
                    russianLanguageRadioButton.Checked = true;
                break;
                case "Czech":
                    czechLanguageRadioButton.Checked = true;
                break;
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveScheduleAs();
        }

        private void EcoStreetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsaved changes take priority over a running simulation; the simulation question is
            // asked only when there is nothing to save.
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult result = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language), applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // isClosingApplication is raised before saving. Closing continues, and the
                    // port is closed, only if it is false again after saveSchedule returns;
                    // otherwise the close is cancelled.
                    isClosingApplication = true;
                    saveSchedule();
                    if (isClosingApplication)
                    {
                        e.Cancel = true;
                    }
                    else comm.Close();
                }
                else if (result == DialogResult.Cancel)
                {
                    // Cancel keeps the form open without saving. With No, the form closes without
                    // saving.
                    e.Cancel = true;
                }
            }
            else if (isPlaying)
            {
                // During a simulation the user must confirm. No cancels the close, and Yes closes
                // the port before the form goes away.
                DialogResult result = MessageBox.Show(this, languageClass.getMessageForClosingDuringSimulation(language), applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else comm.Close();
            }
            // The wattmeter's threads end only when the window really closes.
            if (!e.Cancel) quitThread = true;
        }

        private void koniecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the save and simulation questions above also apply to
            // this menu item.
            this.Close(); 
        }

        private void sendDataButton_Click(object sender, EventArgs e)
        {
            // Sending is allowed only in the Full and Trial run types. Any other run type gets the
            // expired-trial message.
            if (runType == RunTypes.Full || runType == RunTypes.Trial)
            {
                bool ok = true;
                // A negative SelectedIndex means no registered schedule is chosen. The user is
                // then offered registration, but only when getAvailableSchedulesIDs still has a
                // free ID; otherwise the maximum-reached message is shown and nothing is sent.
                if (evidenceOfSchedulesComboBox.SelectedIndex < 0)
                {
                    if (evidenceOfSchedules.getAvailableSchedulesIDs().Count != 0)
                    {
                        DialogResult result = MessageBox.Show(languageClass.getMessageForCannotInstallNotregisteredSchedule(language), applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (result == DialogResult.Yes)
                        {
                            isBlockedEvidenceCombobox = true;
                            // The combo box is blocked while the registration form is open. A
                            // negative return value is treated as a cancelled registration, which
                            // leaves no selection and stops the send.
                            int idOfCreatedSchedule = showScheduleRegistrationForm();
                            if (idOfCreatedSchedule >= 0)
                            {
                                actualizeEvidenceCombobox();
                                // Finds the position of the new ID in ListOfRegisteredScheduled.
                                // For example, with IDs 3, 7, 9 and a created ID of 7, the loop
                                // stops with index 1. If no ID matches, index ends on the last
                                // position; an empty list leaves it at -1.
                                int index = -1;
                                foreach (Schedule schedule in evidenceOfSchedules.ListOfRegisteredScheduled)
                                {
                                    index++;
                                    if (schedule.ScheduleId == idOfCreatedSchedule) break;
                                }
                                evidenceOfSchedulesComboBox.SelectedIndex = index;
                            }
                            else
                            {
                                evidenceOfSchedulesComboBox.SelectedIndex = -1;
                                ok = false;
                            }
                            isBlockedEvidenceCombobox = false;
                        }
                        else
                        {
                            ok = false;
                        }
                    }
                    else
                    {
                        ok = false;
                        MessageBox.Show(languageClass.getMessageForErrorBecauseOfExceededMaximumOfRegisteredSequences(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (ok)
                {
                    // The wattmeter is stopped before the port is reopened for sending. Each
                    // failure path below turns it back on.
                    isWattmeterWorking = false;
                    disableWattMeter();
                    // The intervals are read from the graph panel before the port is closed and
                    // reopened.
                    List<Interval> intervalsForSending = graphPanel.getIntervalsForSendingToPanther();
                    comm.Close();
                    // The port is reopened with 8 data bits, no parity and one stop bit on the
                    // configured port name and baud rate. If it cannot be opened, the send-error
                    // message names that port.
                    if (comm.Open(serialPortName, baudrate, 8, Parity.None, StopBits.One))
                    {
                        // Connection test: comm is put in test mode, a test byte is sent, and the
                        // UI thread sleeps 100 ms before leaving test mode. IsDeviceConnected is
                        // read only after that wait.
                        comm.IsTestingDeviceConnection = true;
                        comm.sendTestStartByte();
                        System.Threading.Thread.Sleep(100);
                        comm.IsTestingDeviceConnection = false;
                        if (comm.IsDeviceConnected)
                        {
                            comm.Intervals = intervalsForSending;
                            // An empty lamp ID box is filled from tmpLampId before parsing.
                            // Non-numeric text makes Convert.ToInt32 throw FormatException, which
                            // is not caught in this handler.
                            if (lampID1TextBox.Text.Equals("")) lampID1TextBox.Text = tmpLampId.ToString();
                            comm.LampID = Convert.ToInt32(lampID1TextBox.Text);
                            // The explicit decimal-to-byte casts drop any fraction (for example
                            // 12.7 becomes 12) and throw OverflowException for values outside 0 to
                            // 255.
                            comm.AdaptivityBeforeMidnight = (byte)adaptivityBeforeMidnightNumericUpDown.Value;
                            comm.AdaptivityAfterMidnight = (byte)adaptivityAfterMidnightNumericUpDown.Value;
                            comm.IsBroadcastActive = broadcast1checkBox.Checked;
                            // These flags put comm into interval-sending mode with nothing sent
                            // yet: schedule ID and both adaptivities are marked unsent, and
                            // consumption reading is off.
                            comm.IsSendingIntervalsActive = true;
                            comm.IsSentIdOfSchedule = false;
                            comm.IsSentAdaptivityAfterMidnight = false;
                            comm.IsSentAdaptivityBeforeMidnight = false;
                            comm.IsGettingComsumptionFromEcobox = false;
                            // The schedule ID is taken from the registered list at the combo box's
                            // index, so combo box order must match list order. The int-to-byte
                            // cast keeps only the low 8 bits in the default unchecked context; for
                            // example, 300 becomes 44.
                            comm.IdOfScheduleCode = (byte)evidenceOfSchedules.ListOfRegisteredScheduled[evidenceOfSchedulesComboBox.SelectedIndex].ScheduleId;
                            // Any timer left from an earlier send is disposed before a new one is
                            // created and hooked to the tick handler.
                            if (sendingIntervalsTimer != null) sendingIntervalsTimer.Dispose();
                            sendingIntervalsTimer = new System.Windows.Forms.Timer();
                            sendingIntervalsTimer.Tick += new EventHandler(sendingIntervalsTimer_Tick);
                            // The timer ticks once per second. sendingDataTimeout is reset so the
                            // tick handler's limit counts from this send.
                            sendingIntervalsTimer.Interval = 1000;
                            sendingIntervalsTimer.Start();
                            sendingDataTimeout = 0;
                            // StopProgressBarForSendingIntervals is the completion signal the tick
                            // handler waits for, so it must be cleared before the start byte is
                            // sent.
                            comm.StopProgressBarForSendingIntervals = false;
                            comm.sendStartByte();
                            System.Threading.Thread.Sleep(100);
                            removingScheduleProgressBar.Show();
                            removingScheduleProgressBar.MarqueeAnimationSpeed = 50;
                            sendingIntervalsLabel.Show();
                            sendingIntervalsLabel.Text = languageClass.getSendingDataLabelText(language);
                            eraseIntervalsButton.Visible = false;
                            sendIntervalsButton.Visible = false;
                            // The mode controls, send button and simulation are disabled, and the
                            // panel is marked as sending, until
                            // resetComponentsAfterSendingSchedule undoes this.
                            disableControlButtons();
                            sendIntervalsButton.Enabled = false;
                            startSimulationButton.Enabled = false;
                            graphPanel.IsSendingDataToEcobox = true;
                        }
                        else
                        {
                            // The device did not answer the test byte, so the wattmeter is
                            // restored and the port that was just opened is closed again.
                            enableWattMeter();
                            isWattmeterWorking = true;
                            MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            comm.Close();
                        }
                    }
                    else
                    {
                        enableWattMeter();
                        isWattmeterWorking = true;
                        MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    }
                }
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForTrialLicenceValidityPeriodHasExpired(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs once per second during a send. Abort happens when the counter exceeds 20 or comm
        /// reports overheating. The counter is 0 at the start and incremented at the end of every
        /// tick, so tick k sees k-1. The timeout therefore fires on the 22nd tick, about 22 s after
        /// the send began.
        /// </summary>
        private void sendingIntervalsTimer_Tick(object sender, EventArgs e)
        {
            bool isError = false;
            if (sendingDataTimeout > 20 || comm.IsPanterOverheated) // 1 second timer
            {
                // The abort branch sets the completion flag itself, so the block below sees it in
                // this same tick. Because isError is set, that block only resets the controls.
                comm.StopProgressBarForSendingIntervals = true;
                comm.Close();
                comm.IsSendingIntervalsActive = false;
                isWattmeterWorking = true;
                isError = true;
                enableWattMeter();
                sendingIntervalsTimer.Stop();
                sendingDataTimeout = 0;
                sendIntervalsButton.Enabled = true;
                if (comm.IsPanterOverheated) MessageBox.Show(languageClass.getMessageForInCorrectSentIntervalsToPantherBecauseOfPantersOvetheated(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else MessageBox.Show(languageClass.getMessageForInCorrectSentIntervalsToPanther(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // When the flag becomes true without the abort branch, the send counts as successful.
            // The timer is then stopped, the user is told, and the schedule is appended to the
            // history and saved.
            if (comm.StopProgressBarForSendingIntervals)
            {
                if (isError)
                {
                    resetComponentsAfterSendingSchedule();
                }
                else
                {
                    sendingIntervalsTimer.Stop();
                    sendingDataTimeout = 0;
                    resetComponentsAfterSendingSchedule();
                    MessageBox.Show(languageClass.getMessageForCorrectSentIntervalsToPanther(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (lampID1TextBox.Text.Equals("")) lampID1TextBox.Text = tmpLampId.ToString();
                    // A broadcast is recorded in the history with lamp ID 0; otherwise the lamp ID
                    // from the text box, filled from tmpLampId if empty, is stored.
                    if (broadcast1checkBox.Checked) historyOfSentSchedules.Add(graphPanel.getScheduleForSavingHistory(scheduleName, 0));
                    else historyOfSentSchedules.Add(graphPanel.getScheduleForSavingHistory(scheduleName, Convert.ToInt32(lampID1TextBox.Text)));
                    saveHistoryOfSentSchedules();
                    enableWattMeter();
                }
            }
            // The counter is incremented on every tick, including the one that stops the timer;
            // the next send resets it to 0.
            sendingDataTimeout++;
        }

        /// <summary>
        /// Polls a consumption test that runs on worker threads. When no test is running, the last
        /// testState decides the outcome. OK ends with success and a history entry. TestErr and
        /// ComErr give up once measuringCounter exceeds 5 and otherwise start another test. Any
        /// other state starts a test.
        /// </summary>
        private void measuringConsumptionAfterSendingTimer_Tick(object sender, EventArgs e)
        {
            if (!isTestingConsumption)
            {
                switch (testState)
                {
                    case TestState.OK:
                        measuringConsumptionAfterSendingTimer.Stop();
                        resetComponentsAfterSendingSchedule();
                        MessageBox.Show(languageClass.getMessageForCorrectSentIntervalsToPanther(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (lampID1TextBox.Text.Equals("")) lampID1TextBox.Text = tmpLampId.ToString();
                        if (broadcast1checkBox.Checked) historyOfSentSchedules.Add(graphPanel.getScheduleForSavingHistory(scheduleName, 0));
                        else historyOfSentSchedules.Add(graphPanel.getScheduleForSavingHistory(scheduleName, Convert.ToInt32(lampID1TextBox.Text)));
                        saveHistoryOfSentSchedules();   
                        break;
                    case TestState.TestErr:
                        if (measuringCounter > 5)
                        {
                            measuringConsumptionAfterSendingTimer.Stop();
                            resetComponentsAfterSendingSchedule();
                            MessageBox.Show(languageClass.getMessageForInCorrectSentIntervalsToPanther(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else new System.Threading.Thread(startConsumptionTestForEnding).Start();
                        break;
                    case TestState.ComErr:
                        if (measuringCounter > 5)
                        {
                            measuringConsumptionAfterSendingTimer.Stop();
                            resetComponentsAfterSendingSchedule();
                            MessageBox.Show(languageClass.getMessageForInCorrectSentIntervalsToPanther(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else new System.Threading.Thread(startConsumptionTestForEnding).Start();
                        break;
                    default:
                        new System.Threading.Thread(startConsumptionTestForEnding).Start();
                        break;
                }
            }
            // This check runs even while a test is in progress. Because every finished test raises
            // measuringCounter, the measuring stops with a failure message once it exceeds 6,
            // whatever the last state was.
            if (measuringCounter > 6)
            {
                measuringConsumptionAfterSendingTimer.Stop();
                resetComponentsAfterSendingSchedule();
                MessageBox.Show(languageClass.getMessageForInCorrectSentIntervalsToPanther(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs on a worker thread. isTestingConsumption is true while the test runs, which keeps
        /// the timer from starting another test from the state branch. measuringCounter is raised
        /// after every test, whatever its result.
        /// </summary>
        private void startConsumptionTestForEnding()
        {
            isTestingConsumption = true;
            testState = comsumptionTestForEnding(topLimit);
            isTestingConsumption = false;
            measuringCounter++;
        }

        /// <summary>
        /// Maps a consumption reading to a test state. The parameter shadows the topLimit field.
        /// For a limit of 40: a reading of 35 gives OK, 50 gives TestErr, and -1 or -2 gives
        /// ComErr. A port that is closed and cannot be opened also gives ComErr.
        /// </summary>
        private TestState comsumptionTestForEnding(int topLimit)
        {
            int result = 0;
            if (comm.SerialPort.IsOpen)
            {
                result = getConsumptionsFromEcobox();
            }
            else if(comm.Open(serialPortName, baudrate, 8, Parity.None, StopBits.One))
            {
                result = getConsumptionsFromEcobox();
            }
            else
            {
                return TestState.ComErr;
            }
            if (result == -2) return TestState.ComErr;
            else
            {
                // actualAverageConsumption is updated for every reading except -2, including the
                // negative reading -1 that maps to ComErr.
                actualAverageConsumption = result;
                if (result >= 0)
                {
                    if (result <= topLimit)
                    {
                        return TestState.OK;
                    }
                    else
                    {
                        return TestState.TestErr;
                    }
                }
                else
                {
                    return TestState.ComErr;
                }
            }
        }

        /// <summary>
        /// Asks the device for its consumption by setting the consumption flag on comm, sending the
        /// start byte and waiting 500 ms. It returns -1 when nothing was received or an exception
        /// occurs. Any other value is whatever comm.ConsumptionFromEcobox holds.
        /// </summary>
        private int getConsumptionsFromEcobox()
        {
            try
            {
                comm.IsGettingComsumptionFromEcobox = true;
                comm.sendStartByte();
                System.Threading.Thread.Sleep(500);
                Application.DoEvents();
                if (comm.IsComsumptionFromEcoboxReceived)
                {
                    return comm.ConsumptionFromEcobox;
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return -1;
        }

        /// <summary>
        /// Shared ending for every send and measuring path. It restores the control buttons, the
        /// send and erase buttons and the simulation button, hides the progress display, closes the
        /// port, clears the sending flag and restarts the wattmeter.
        /// </summary>
        private void resetComponentsAfterSendingSchedule()
        {
            enableControlButtons();
            eraseIntervalsButton.Visible = true;
            sendIntervalsButton.Visible = true;
            startSimulationButton.Enabled = true;
            removingScheduleProgressBar.Hide();
            sendingIntervalsLabel.Hide();
            graphPanel.IsSendingDataToEcobox = false;
            comm.Close();
            comm.IsSendingIntervalsActive = false;
            isWattmeterWorking = true;
            enableWattMeter();
            sendIntervalsButton.Enabled = true;
        }

        private void eraseScheduleButton_Click(object sender, EventArgs e)
        {
            // Erasing follows the same open, test-byte and 100 ms check as sending, but only
            // clears isWattmeterWorking and does not call disableWattMeter.
            isWattmeterWorking = false;
            comm.Close();
            if (comm.Open(serialPortName, baudrate, 8, Parity.None, StopBits.One))
            {
                comm.IsTestingDeviceConnection = true;
                comm.sendTestStartByte();
                System.Threading.Thread.Sleep(100);
                comm.IsTestingDeviceConnection = false;
                if (comm.IsDeviceConnected)
                {
                    // As in sending, an empty lamp ID box is filled from tmpLampId, and
                    // non-numeric text throws FormatException from Convert.ToInt32.
                    if (lampID1TextBox.Text.Equals("")) lampID1TextBox.Text = tmpLampId.ToString();
                    comm.LampID = Convert.ToInt32(lampID1TextBox.Text);
                    comm.IsBroadcastActive = broadcast1checkBox.Checked;
                    comm.IsRemovingIntervalsActive = true;
                    comm.IsGettingComsumptionFromEcobox = false;
                    removingIntervalsTimer = new System.Windows.Forms.Timer();
                    removingIntervalsTimer.Tick += new EventHandler(removingIntervalsTimer_Tick);
                    // The erase timer ticks every 200 ms, and its limit is more than 25 ticks.
                    // Tick 27 is the first to see 26, so the timeout comes about 5.4 s after the
                    // start byte.
                    removingIntervalsTimer.Interval = 200;
                    removingIntervalsTimer.Start();
                    sendingDataTimeout = 0;
                    comm.sendStartByte();
                    System.Threading.Thread.Sleep(100);
                    removingScheduleProgressBar.MarqueeAnimationSpeed = 50;
                    removingScheduleProgressBar.Show();
                    sendingIntervalsLabel.Show();
                    sendingIntervalsLabel.Text = languageClass.getErasingScheduleLabelText(language);
                    sendIntervalsButton.Visible = false;
                    eraseIntervalsButton.Visible = false;
                    disableControlButtons();
                    graphPanel.IsSendingDataToEcobox = true;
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
        /// The abort branch clears IsRemovingIntervalsActive, so the second block runs in the same
        /// tick and restores the controls. Without an abort, the controls come back once comm
        /// itself clears that flag.
        /// </summary>
        private void removingIntervalsTimer_Tick(object sender, EventArgs e)
        {
            if (sendingDataTimeout > 25 || comm.IsPanterOverheated)
            {
                comm.Close();
                comm.IsRemovingIntervalsActive = false;
                isWattmeterWorking = true;
                removingIntervalsTimer.Stop();
                sendingDataTimeout = 0;
                if (comm.IsPanterOverheated) MessageBox.Show(languageClass.getMessageForInCorrectSentDataForErasingScheduleToEcoboxBecauseOfPantersOvetheated(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else MessageBox.Show(languageClass.getMessageForInCorrectSentDataForErasingSchedule(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (!comm.IsRemovingIntervalsActive)
            {
                removingIntervalsTimer.Stop();
                enableControlButtons();
                sendIntervalsButton.Visible = true;
                eraseIntervalsButton.Visible = true;
                removingScheduleProgressBar.Hide();
                sendingIntervalsLabel.Hide();
                eraseIntervalsButton.Visible = true;
                graphPanel.IsSendingDataToEcobox = false;
                comm.Close();
                isWattmeterWorking = true;
            }
            // The counter is shared with the sending timer and is reset by each erase or send
            // before its timer starts.
            sendingDataTimeout++;
        }

        private void showSendingIntervalsPanelButton_Click(object sender, EventArgs e)
        {
            // The buttons only toggle the menu item;
            // sendingIntervalsToolStripMenuItem_CheckedChanged does the actual showing and hiding
            // of the panel.
            sendingIntervalsToolStripMenuItem.Checked = true;
        }

        private void hideSendingIntervalsPanelButton_Click(object sender, EventArgs e)
        {
            sendingIntervalsToolStripMenuItem.Checked = false;
        }

        private void sendingIntervalsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (sendingIntervalsToolStripMenuItem.Checked)
            {
                // Showing the sending panel unchecks the group-assigning and real-simulation menu
                // items.
                sendingIntervalsPanel.Show();
                groupAssigningToolStripMenuItem.Checked = false;
                realSimulationToolStripMenuItem.Checked = false;
            }
            else
            {
                sendingIntervalsPanel.Hide();
            }
        }

        private void openHistoryOfSentSchedules()
        {
            // Reads the history from a subfolder of the user's roaming application data folder.
            // The file is history.dat when isBriletorVersionOfApplication is set and history_.dat
            // otherwise, so the two builds keep separate histories.
            if (isBriletorVersionOfApplication) historyOfSentSchedules = new Serializer(language, applicationName).deSerializeHistoryOfSentSchedules(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\BRILETOR\history.dat");
            else historyOfSentSchedules = new Serializer(language, applicationName).deSerializeHistoryOfSentSchedules(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\BRILETOR\history_.dat");
        }

        private void saveHistoryOfSentSchedules()
        {
            // The file choice must match openHistoryOfSentSchedules, or a saved history would not
            // be found on the next start.
            if (isBriletorVersionOfApplication) new Serializer(language, applicationName).serializeHistoryOfSentSchedules(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\BRILETOR\history.dat", historyOfSentSchedules);
            else new Serializer(language, applicationName).serializeHistoryOfSentSchedules(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\BRILETOR\history_.dat", historyOfSentSchedules);
        }

        //################## konec metod pre pracu s harm.

        /// farbenie menu ////////////////////////////

        private void harmonogramToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Each top-level menu item uses WindowFrame text while its drop-down is open or the
            // mouse is over it, and Menu text once the drop-down closes or the mouse leaves.
            harmonogramToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void harmonogramToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            harmonogramToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void harmonogramToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            harmonogramToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void harmonogramToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            // While the item is Pressed its drop-down is open, so leaving with the mouse keeps the
            // dark text until DropDownClosed resets it.
            if (!harmonogramToolStripMenuItem.Pressed) harmonogramToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void zobrazitToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Same coloring pattern as the schedule menu, applied to this item's four events.
            zobrazitToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void zobrazitToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            zobrazitToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void zobrazitToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            zobrazitToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void zobrazitToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            // As for the other items, the Pressed check stops a mouse leave from recoloring the
            // item while its drop-down is still open.
            if (!zobrazitToolStripMenuItem.Pressed) zobrazitToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void nastaveniaToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            nastaveniaToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void nastaveniaToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            nastaveniaToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void nastaveniaToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            nastaveniaToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void nastaveniaToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            // Same Pressed rule as the other menu items; without it the text would revert while
            // the drop-down is still shown.
            if (!nastaveniaToolStripMenuItem.Pressed) nastaveniaToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void pomocnikToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            pomocnikToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void pomocnikToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            pomocnikToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void pomocnikToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            pomocnikToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void pomocnikToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            // Same Pressed rule, applied to this menu item.
            if (!pomocnikToolStripMenuItem.Pressed) pomocnikToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void toolsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            toolsToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void toolsToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            toolsToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void toolsToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            toolsToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void toolsToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            // The tools menu follows the same rule; DropDownClosed is what finally restores the
            // Menu color after a drop-down opened by a click.
            if (!toolsToolStripMenuItem.Pressed) toolsToolStripMenuItem.ForeColor = SystemColors.Menu;
        }
    }

}
