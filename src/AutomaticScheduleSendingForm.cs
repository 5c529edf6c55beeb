/*
 * Runs a repeating install cycle for one schedule over a serial port. It waits until a newly
 * inserted ballast draws at least the minimum power, sends the schedule's intervals, then checks
 * that the power falls to at most the maximum, logs the outcome and asks for the next ballast. A
 * 100 ms WinForms timer drives this as a state machine of boolean phase flags. Each power
 * measurement runs on a new worker thread that raises isTestingConsumption and leaves its verdict
 * in testState for a later tick to read. Start opens the port and starts the timer; stop or any
 * fatal failure stops it, closes the port and brings back the settings panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using EcoStreet;
using System.IO;
using System.Runtime.InteropServices;

namespace EcoStreet
{
    public partial class AutomaticScheduleSendingForm : Form
    {
        Languages languageClass;
        Communication comm;
        /// <summary>
        /// Handed to the communication object when sending starts, and its count also lengthens the
        /// send timeout in calculateTimeoutTimeForSendingIntervals.
        /// </summary>
        List<Interval> intervals;
        byte idOfSchedule;
        /// <summary>
        /// Start time of the pause after an install and of the following 3 s reset pause; both
        /// phases reuse this one field.
        /// </summary>
        DateTime waitDateTime;
        /// <summary>
        /// Reopened for each log line by openOrCreateFileForLogging and closed again right after
        /// the line is written.
        /// </summary>
        StreamWriter logFile;
        Schedule schedule;
        EvidenceOfSchedules evidenceOfSchedule;
        /// <summary>
        /// Drives the whole cycle: Tick runs on the UI thread every 100 ms and reads the phase
        /// flags below to decide the next step.
        /// </summary>
        System.Windows.Forms.Timer startingTimer=new System.Windows.Forms.Timer();

        /// <summary>
        /// Phase flags: startingTimer_Tick tests them in a fixed order, so several may be true at
        /// once and the order of the checks picks which one acts.
        /// </summary>
        bool isReadyToStartSendingAgain=false;
        bool isStartedSendingIntervals=false;
        bool isWaitingForTestingSuccessfullSent=false;
        bool isWaitingForNewBallast=false;

        string comPortName="";
        string applicationName="EcoStreet 2";
        string language="Slovak";
        bool isFixedControlActive=true;
        int actualAverageConsumption=0;
        /// <summary>
        /// Set to true at the start and false at the end of each worker-thread measurement; the
        /// timer only acts on testState while it is false.
        /// </summary>
        bool isTestingConsumption=false;
        bool isMeasuringConsumptionFirstTime=true;
        /// <summary>
        /// Copied from the two power NumericUpDowns when sending starts, so changes made while
        /// running have no effect until the next start.
        /// </summary>
        int lowLimit=0;
        int topLimit=5;
        /// <summary>
        /// Verdict of the last finished measurement. It starts as OK and is overwritten by each
        /// worker thread.
        /// </summary>
        TestState testState=TestState.OK;
        /// <summary>
        /// Count of installs that passed the final power check in this session, shown in the status
        /// strip.
        /// </summary>
        int numberOfSentSchedules=0;
        /// <summary>
        /// Toggled about every 500 ms by the measuring code; it makes the status text flash and,
        /// after a failed install, makes the background alternate.
        /// </summary>
        bool blink=false;
        /// <summary>
        /// Counts failed final power checks in a cycle; 5 or more means the install is treated as
        /// failed, and getConsumptionsFromEcobox then stops updating the reading text.
        /// </summary>
        int endingCounter=0;
        /// <summary>
        /// Read by the FormClosing handler to cancel closing while a cycle is running.
        /// </summary>
        bool isPossibleToCloseWindow=true;
        /// <summary>
        /// isSendingMax asks the timer to run the maximum-instruction step, isSentMaxCode marks
        /// that it was sent, and maxSendingCounter counts ticks spent waiting for it.
        /// </summary>
        bool isSendingMax=false;
        bool isSentMaxCode=false;
        int maxSendingCounter=0;
        /// <summary>
        /// Consecutive below-minimum readings while waiting for a ballast, and consecutive
        /// communication errors during the final check.
        /// </summary>
        int testErrorCounter=0;
        int commErrorCounter=0;
        bool isWaitingAfterSendingSchedule=false;
        bool isWaitingForReseting=false;
        bool isScheduleInstalationFailed=false;
        DateTime timeForBlink=DateTime.Now;
        DateTime startedSendingIntervalsTime=DateTime.Now;
        /// <summary>
        /// Milliseconds allowed for the intervals to be confirmed, computed once per start.
        /// </summary>
        int timeoutTimeForSending=0;
        bool isWaitingBeforeSending=false;
        DateTime pauseStartTime=DateTime.Now;

        /// <summary>
        /// True during the single retry of the maximum instruction; a second timeout ends the
        /// session.
        /// </summary>
        bool isRepeatedSendingMaximum=false;

        /// <summary>
        /// Outcome flags read by makeLogLineForLogging; logData clears them after writing a line.
        /// </summary>
        bool installOK = false;
        bool isNeededToLogData = false;
        bool isCommErr = false;
        bool isScheduleSendingFailed = false;
        bool isInstallErr = false;

        /// <summary>
        /// Toggled by soundButton_Click; it only gates the beep on a failed install.
        /// </summary>
        bool isSoundOn = true;

        /// <summary>
        /// Carries the four settings in and, through closeButton_Click, back out to the caller.
        /// </summary>
        public EvidenceOfSchedules EvidenceOfSchedule
        {
          get { return evidenceOfSchedule; }
          set { evidenceOfSchedule = value; }
        }
      
        /// <summary>
        /// Win32 beep from user32.dll, used once when an install is first declared failed.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MessageBeep", CharSet = CharSet.Auto)]
        private static extern bool MessageBeep(uint type);

        public AutomaticScheduleSendingForm(string comPortName, string language, string applicationName, bool isBriletorVersionOfApplication, List<Interval> intervals, bool isFixedControlActive, Schedule schedule, EvidenceOfSchedules evidenceOfSchedules)
        {
            // The four settings are copied into NumericUpDowns whose range is 0 to 5000 from the
            // designer, so a stored value outside that range makes the assignment throw.
            InitializeComponent();
            languageClass = new Languages(isBriletorVersionOfApplication);
            this.language=language;
            this.applicationName = applicationName;
            this.comPortName = comPortName;
            this.intervals = intervals;
            // The schedule ID is cast to byte because it is passed to the communication object as
            // IdOfScheduleCode.
            this.idOfSchedule = (byte)schedule.ScheduleId;
            this.isFixedControlActive = isFixedControlActive;
            comm = new Communication();
            this.schedule=schedule;
            this.evidenceOfSchedule = evidenceOfSchedules;
            minimumPowrInputForSendingNumericUpDown.Value = evidenceOfSchedule.MinimumPowrInputForSending;
            maximumPowrInputForSuccessfulSentNumericUpDown.Value = evidenceOfSchedule.MaximumPowrInputForSuccessfulSent;
            pauseDurationBeforeSendingNumericUpDown.Value = evidenceOfSchedule.PauseDurationBeforeSending;
            pauseDurationAfterSendingNumericUpDown.Value = evidenceOfSchedule.PauseDurationAfterSending;
            applyLanguage();
            // Only configured here; the timer is started by the start button, so nothing runs
            // until then.
            startingTimer.Interval = 100;
            startingTimer.Tick += new EventHandler(startingTimer_Tick);
        }

        /// <summary>
        /// Replaces the designer texts of the title, buttons, setting labels and status labels with
        /// strings for the chosen language.
        /// </summary>
        private void applyLanguage()
        {
            Text=languageClass.getAutomaticSendingOfScheduleText(language);
            startSendingButton.Text = languageClass.getStartText(language);
            stopButton.Text = languageClass.getStopText(language);
            sendMaxCodeButton.Text = languageClass.getSendInstructionForMaximimText(language);
            closeButton.Text = languageClass.getCloseButtonText(language);
            minimalPowerInputForStartingSendingLabel.Text = languageClass.getMinimalPowerInputForStartingSendingScheduleText(language);
            maximalPowerInputForSuccessfulSentScheduleLabel.Text = languageClass.getMaximalPowerInputForSuccessfulSentScheduleText(language);
            pauseDurationBeforeSendingScheduleLabel.Text = languageClass.getPauseDurationBeforeSendingScheduleText(language);
            pauseDurationAfterSendingScheduleLabel.Text = languageClass.getPauseDurationAfterSendingScheduleText(language);
            numberOfSentSchedulesToolStripStatusLabel.Text = languageClass.getNumberOfSentSchedulesText(language);
            nextBallastLabel.Text = languageClass.getInsertNextBallastLabelText(language);
        }

        private void startSendingButton_Click(object sender, EventArgs e)
        {
            // The port is opened, closed and opened again, and only the second open gates the
            // rest. If the first open fails the user gets a message; if the second fails nothing
            // visible happens.
            if(comm.Open(comPortName, 9600, 8, Parity.None, StopBits.One))
            {
                comm.Close();
                if(comm.Open(comPortName, 9600, 8, Parity.None, StopBits.One))
                {
                    // A test start byte is sent with IsTestingDeviceConnection raised for 100 ms,
                    // after which IsDeviceConnected is read. If the device did not answer, the
                    // method ends silently with the port left open.
                    comm.IsTestingDeviceConnection = true;
                    comm.sendTestStartByte();
                    Thread.Sleep(100);
                    comm.IsTestingDeviceConnection = false;
                    comm.IsStartedMeasuringConsumption = true;

                    if(comm.IsDeviceConnected)
                    {
                        // Locks the window into running mode: only stop is usable, closing is
                        // blocked, and the form is resized to 262 px high while the settings panel
                        // is hidden.
                        stopButton.Enabled = true;
                        closeButton.Enabled = false;
                        isPossibleToCloseWindow = false;
                        startSendingButton.Enabled = false;
                        settingsPanel.Visible = false;
                        Size = new Size(Width, 262);
                        consumptionToolStripStatusLabel1.Visible = true;

                        // Configures the communication object for broadcast, automatic interval
                        // sending and the chosen control mode; IsForcedMidnightModeActive is
                        // always the opposite of fixed control.
                        comm.Intervals = intervals;
                        comm.IsBroadcastActive = true;
                        comm.IdOfScheduleCode = idOfSchedule;
                        comm.IsAutomaticSendingIntervals = true;
                        comm.IsFixedControlModeActive = isFixedControlActive;
                        comm.IsForcedMidnightModeActive = !(isFixedControlActive);
                        // Computed after IsBroadcastActive was set to true just above, so here the
                        // base part is always 4500 ms.
                        timeoutTimeForSending = calculateTimeoutTimeForSendingIntervals();

                        // The first phase is waiting for a ballast: the limits are taken from the
                        // settings and the first start-power measurement is launched on its own
                        // thread before the timer starts.
                        isWaitingForNewBallast = true;
                        lowLimit = (int)minimumPowrInputForSendingNumericUpDown.Value;
                        topLimit = (int)maximumPowrInputForSuccessfulSentNumericUpDown.Value;
                        firstLabel.Visible = true;
                        new Thread(new ThreadStart(startConsumptionTestForStarting)).Start();
                        firstLabel.Text = languageClass.getWaitingForInsertionOfBallastText(language);
                        firstVlabel.Visible = false;
                        firstLabel.ForeColor = Color.DarkOrange;
                        firstLoadingPictureBox.Visible = true;
                        startingTimer.Start();
                    }
                }
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForErrorOpeningPortBeforeStartingAutomaticSending(language, comPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void startingTimer_Tick(object sender, EventArgs e)
        {
            // The status strip is redrawn on each tick so reading texts written from worker
            // threads show up.
            this.statusStrip1.Refresh();
            // The pause after a ballast is accepted takes priority over every other phase.
            // Example: with 200 ms set, the pause ends on the first tick more than 200 ms after
            // pauseStartTime.
            if(isWaitingBeforeSending)
            {
                if(pauseStartTime.AddMilliseconds((int)pauseDurationBeforeSendingNumericUpDown.Value)<DateTime.Now)
                {
                    isWaitingBeforeSending=false;
                }
                consumptionToolStripStatusLabel1.ForeColor = Color.White;
                consumptionToolStripStatusLabel1.Text=languageClass.getBeforeInstallingText(language);
            }
            else
            {
                // The maximum-instruction step runs only when no measurement is in progress, so it
                // never overlaps a reading on the same port.
                if(isSendingMax&&!(isTestingConsumption))
                {
                    // First tick of this step: sending runs on a worker thread, and the tick
                    // counter and test-error counter restart from 0.
                    if(!isSentMaxCode)
                    {
                        consumptionToolStripStatusLabel1.ForeColor = Color.White;
                        blink = true;
                        consumptionToolStripStatusLabel1.Text = languageClass.getWaitingForSendingInstructionForMaximumText(language);
                        sendMaxCodeButton.Enabled = false;
                        comm.IsSendingMaxForBroadcast = true;
                        comm.IsGettingComsumptionFromEcobox = false;
                        maxSendingCounter = 0;
                        testErrorCounter = 0;
                        // comm.IsSendingMaxForBroadcast was raised just before, and the next
                        // branch reads its clearing as success.
                        new Thread(new ThreadStart(comm.sendStartByteForMax)).Start();
                        isSentMaxCode=true;
                    }
                    else
                    {
                        // Success means the flag was cleared before 40 ticks passed. Since the
                        // counter is set to 0 and then raised to 1 on the sending tick, the answer
                        // must arrive within about 39 further ticks, roughly 4 s; the ballast test
                        // then restarts.
                        if (!(comm.IsSendingMaxForBroadcast) && maxSendingCounter < 40)
                        {
                            isSendingMax = false;
                            isRepeatedSendingMaximum = false;
                            new Thread(new ThreadStart(startConsumptionTestForStarting)).Start();
                        }
                        else if (maxSendingCounter >= 40 && isSentMaxCode)
                        {
                            // After the first timeout, isSentMaxCode is cleared so the next tick
                            // sends again with a fresh counter. A second timeout shows an error,
                            // stops the timer and runs the stop handler.
                            if(!isRepeatedSendingMaximum)
                            {
                                isRepeatedSendingMaximum = true;
                                isSentMaxCode=false;
                            }
                            else
                            {
                                isRepeatedSendingMaximum = false;
                                firstLabel.Text = languageClass.getSendingInstructionForMaximumFailedText(language);
                                firstLabel.ForeColor = Color.Red;
                                firstLoadingPictureBox.Visible = false;
                                firstXlabel.Visible = true;
                                startingTimer.Stop();
                                MessageBox.Show(languageClass.getMessageForIncorrectSentMaxCodeToPantheDuringAutomaticTesting(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                stopButton_Click(new object(), new EventArgs());
                            }
                        }
                        else
                        {
                            // Still waiting within the tick limit: only the progress text is
                            // refreshed.
                            firstLabel.Text = languageClass.getSendingInstructionForMaximumText(language);
                        }
                    }
                    // Counted on every tick of this step, including the sending tick.
                    maxSendingCounter++;
                }
                else
                {
                    // Waiting for a ballast: each finished start-power measurement decides whether
                    // to accept it or measure again.
                    if(isWaitingForNewBallast)
                    {
                        if(!isTestingConsumption)
                        {
                            switch(testState)
                            {
                                // Accepted ballast: a log line is now owed for this cycle, and the
                                // pre-send pause starts at this moment.
                                case TestState.OK:
                                    sendMaxCodeButton.Enabled = false;
                                    testErrorCounter=0;
                                    isWaitingForNewBallast=false;
                                    isReadyToStartSendingAgain=true;
                                    isNeededToLogData = true;
                                    firstLabel.Text = languageClass.getBallastIsReadyText(language);
                                    firstLoadingPictureBox.Visible = false;
                                    consumptionToolStripStatusLabel1.ForeColor = Color.White;
                                    firstVlabel.Visible = true;
                                    firstLabel.ForeColor = Color.Green;
                                    isWaitingBeforeSending=true;
                                    pauseStartTime=DateTime.Now;
                                    isCommErr = false;
                                break;
                                // A reading below the minimum or no reading: measure again.
                                // testErrorCounter is checked before it is raised, so the maximum
                                // button is enabled on the fourth consecutive failure (counter
                                // values 3 and above).
                                case TestState.TestErr:
                                    if(testErrorCounter>2)sendMaxCodeButton.Enabled=true;
                                    new Thread(new ThreadStart(startConsumptionTestForStarting)).Start();
                                    testErrorCounter++;
                                break;
                                // Communication error: the stop button is enabled and measuring
                                // goes on without limit.
                                case TestState.ComErr:
                                    consumptionToolStripStatusLabel1.Text = languageClass.getErrorInCommunicationWithUnitECOBOXText(language);
                                    stopButton.Enabled = true;
                                    isCommErr = true;
                                    new Thread(new ThreadStart(startConsumptionTestForStarting)).Start();
                                break;
                            }
                        }
                        else
                        {
                            // While a measurement runs after a communication error, blink flips
                            // every 500 ms so the error text flashes.
                            if(testState==TestState.ComErr)
                            {
                                if(timeForBlink.AddMilliseconds(500)<DateTime.Now)
                                {
                                    blink = !blink;
                                    timeForBlink=DateTime.Now;
                                }
                            }
                        }
                        if(blink)consumptionToolStripStatusLabel1.ForeColor = Color.White;
                        else
                        {
                            // White on the blink phase; otherwise translucent red for a
                            // communication error and dark orange for the normal waiting state.
                            if(testState==TestState.ComErr)consumptionToolStripStatusLabel1.ForeColor = Color.FromArgb(150, 255, 50, 50);
                            else consumptionToolStripStatusLabel1.ForeColor = Color.DarkOrange;
                        }
                    }
                    else
                    {
                        // First tick after the pause: clears the sent-part flags of the
                        // communication object, disables stop during the transfer and sends the
                        // start byte that begins sending the intervals.
                        if(isReadyToStartSendingAgain)
                        {
                            stopButton.Enabled = false;
                            isReadyToStartSendingAgain=false;
                            comm.IsSendingIntervalsActive=true;
                            comm.IsSentIdOfSchedule=false;
                            comm.IsSentAdaptivityAfterMidnight=false;
                            comm.IsSentAdaptivityBeforeMidnight=false;
                            comm.IsGettingComsumptionFromEcobox=false;
                            comm.StopProgressBarForSendingIntervals=false;
                            consumptionToolStripStatusLabel1.ForeColor = Color.White;
                            consumptionToolStripStatusLabel1.Text = languageClass.getWaitingForInstallingScheduleText(language);
                            secondLabel.Text = languageClass.getInstallingScheduleText(language);
                            secondLabel.Visible = true;
                            secondLabel.ForeColor = Color.Orange;
                            secondLoadingPictureBox.Visible = true;
                            comm.sendStartByte();
                            Thread.Sleep(100);
                            // The send timeout is measured from here, after the 100 ms sleep.
                            startedSendingIntervalsTime = DateTime.Now;
                            isStartedSendingIntervals = true;
                        }
                        else
                        {
                            // During the transfer the communication object sets
                            // StopProgressBarForSendingIntervals to report that the intervals were
                            // sent.
                            if(isStartedSendingIntervals)
                            {
                                // Sent: the final power check begins with both failure counters at
                                // 0 and blinking reset, in its own measurement thread.
                                if(comm.StopProgressBarForSendingIntervals)
                                {
                                    secondLabel.Text=languageClass.getInstallingScheduleWasSuccessfulText(language);
                                    secondLabel.ForeColor = Color.Green;
                                    secondLoadingPictureBox.Visible = false;
                                    secondVlabel.Visible = true;
                                    isStartedSendingIntervals=false;
                                    isWaitingForTestingSuccessfullSent=true;
                                    commErrorCounter=0;
                                    endingCounter=0;
                                    new Thread(new ThreadStart(startConsumptionTestForEnding)).Start();
                                    thirdLabel.TextAlign = ContentAlignment.MiddleLeft;
                                    thirdLabel.Text = languageClass.getPowerConsumptionCheckAfterSequenceInstallationText(language);
                                    thirdLabel.ForeColor = Color.DarkOrange;
                                    thirdLoadingPictureBox.Visible = true;
                                    thirdLabel.Visible = true;
                                    blink = true;
                                    timeForBlink = DateTime.Now;
                                }
                                else
                                {
                                    // No confirmation within the timeout ends the session.
                                    // isScheduleSendingFailed is set before stop so that stop's
                                    // logData writes SEND_FAILED unless a higher-priority flag is
                                    // set.
                                    if(startedSendingIntervalsTime.AddMilliseconds(timeoutTimeForSending)<DateTime.Now)
                                    {
                                        secondLabel.Text = languageClass.getSequenceDataSendingFailedText(language);
                                        secondLabel.ForeColor = Color.Red;
                                        secondLoadingPictureBox.Visible = false;
                                        secondXlabel.Visible = true;
                                        isStartedSendingIntervals = false;
                                        startingTimer.Stop();
                                        isScheduleSendingFailed = true;
                                        MessageBox.Show(languageClass.getMessageForInCorrectSentIntervalsToPantherDuringAutomaticTesting(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        stopButton_Click(new object(), new EventArgs());
                                    }
                                }
                            }
                            else
                            {
                                // Final check: the install passes if a reading is at or below the
                                // maximum.
                                if(isWaitingForTestingSuccessfullSent)
                                {
                                    if(!isTestingConsumption)
                                    {
                                        switch(testState)
                                        {
                                            // An OK reading with fewer than 5 prior failures is a
                                            // success: the counter goes up, installOK marks the
                                            // log line and the after-send pause starts.
                                            case TestState.OK:
                                                isWaitingForTestingSuccessfullSent=false;
                                                isCommErr = false;
                                                if(endingCounter<5)
                                                {
                                                    thirdLabel.TextAlign = ContentAlignment.MiddleLeft;
                                                    thirdLabel.Text = languageClass.getSequenceWasSuccessfullyInstalledText(language);
                                                    blink = true;
                                                    consumptionToolStripStatusLabel1.Text = languageClass.getSequenceWasSuccessfullyInstalledText(language);
                                                    thirdLabel.ForeColor = Color.Green;
                                                    thirdLoadingPictureBox.Visible = false;
                                                    thirdVlabel.Visible = true;
                                                    comPortNameToolStripStatusLabel.Text = (++numberOfSentSchedules).ToString();

                                                    installOK = true;
                                                    this.Refresh();
                                                    waitDateTime = DateTime.Now;
                                                    isWaitingAfterSendingSchedule = true;
                                                }
                                                else
                                                {
                                                    // An OK reading after 5 or more failures means power
                                                    // finally fell; the cycle skips the pause and moves
                                                    // on with INSTALL_FAILED logged.
                                                    isWaitingAfterSendingSchedule = true;
                                                    isScheduleInstalationFailed = true;
                                                    isInstallErr=true;
                                                }
                                                // Logs once per cycle in either OK case; logData
                                                // writes only if the ballast-accept step left a
                                                // pending line.
                                                logData();
                                            break;
                                            case TestState.TestErr:
                                            // Each reading above the maximum counts; up to 4
                                            // failures just measure again.
                                            endingCounter++;
                                                if(endingCounter<5)new Thread(new ThreadStart(startConsumptionTestForEnding)).Start();
                                                else
                                                {
                                                    // endingCounter keeps rising on later failures, so
                                                    // the beep sounds only once per failed install.
                                                    if(endingCounter == 5 && isSoundOn)
                                                    {
                                                        MessageBeep(30);
                                                    }
                                                    thirdLabel.TextAlign = ContentAlignment.MiddleCenter;
                                                    consumptionToolStripStatusLabel1.ForeColor = Color.White;
                                                    consumptionToolStripStatusLabel1.Text = languageClass.getWaitingForTakingOutOfBallastText(language);
                                                    thirdLabel.Text = languageClass.getSequenceInstallationFailedText(language);
                                                    thirdLabel.ForeColor = Color.Red;
                                                    thirdLoadingPictureBox.Visible = false;
                                                    thirdXlabel.Visible = true;
                                                    // blink flips with each measurement, so the window
                                                    // background and the result text alternate between
                                                    // normal and red on every reading until the power
                                                    // falls.
                                                    if(blink)
                                                    {
                                                        BackgroundImage = Properties.Resources.backgroundTexture;
                                                        thirdLabel.ForeColor = Color.Red;
                                                        thirdLabel.BackColor = Color.Transparent;
                                                    }
                                                    else
                                                    {
                                                        BackgroundImage = Properties.Resources.panelBackgroundTextureRed;
                                                        thirdLabel.ForeColor = Color.White;
                                                        thirdLabel.BackColor = Color.Red;
                                                    }
                                                    this.Refresh();
                                                    // Measuring continues after the failure; the cycle
                                                    // leaves this state only when a later reading is at
                                                    // or below the maximum.
                                                    new Thread(new ThreadStart(startConsumptionTestForEnding)).Start();
                                                }
                                            break;
                                            case TestState.ComErr:
                                                // Communication errors during the final check are
                                                // shown only from the fourth one on (counter above
                                                // 2); the red background is kept if the install has
                                                // already failed.
                                                if(commErrorCounter>2)
                                                {
                                                    consumptionToolStripStatusLabel1.Text = consumptionToolStripStatusLabel1.Text = languageClass.getErrorInCommunicationWithUnitECOBOXText(language);
                                                    stopButton.Enabled = true;
                                                    isCommErr = true;
                                                    if(!(endingCounter<5))
                                                    {
                                                        BackgroundImage = Properties.Resources.panelBackgroundTextureRed;
                                                        thirdLabel.ForeColor = Color.White;
                                                        thirdLabel.BackColor = Color.Red;
                                                    }
                                                }
                                                commErrorCounter++;
                                                new Thread(new ThreadStart(startConsumptionTestForEnding)).Start();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Same 500 ms blink as in the ballast phase, while a
                                        // measurement runs after a communication error.
                                        if(testState==TestState.ComErr)
                                        {
                                            if(timeForBlink.AddMilliseconds(500)<DateTime.Now)
                                            {
                                                blink = !blink;
                                                timeForBlink=DateTime.Now;
                                            }
                                        }
                                    }
                                    if(blink)consumptionToolStripStatusLabel1.ForeColor = Color.White;
                                    else
                                    {
                                        // Unlike the ballast phase, the red color needs more than
                                        // two errors, matching the threshold above.
                                        if(testState==TestState.ComErr&&commErrorCounter>2)consumptionToolStripStatusLabel1.ForeColor = Color.FromArgb(150, 255, 50, 50);
                                        else consumptionToolStripStatusLabel1.ForeColor = Color.DarkOrange;
                                    }
                                }
                                else
                                {
                                    if(isWaitingAfterSendingSchedule)
                                    {
                                        // After a success it waits 1000 ms plus the after-send
                                        // setting. Example: with 500 ms set, 1.5 s after the
                                        // success; a failed install moves on at once.
                                        if(waitDateTime.AddMilliseconds(1000+(int)pauseDurationAfterSendingNumericUpDown.Value)<DateTime.Now||isScheduleInstalationFailed)
                                        {
                                            // Clears the failure display and all step marks except
                                            // the first label, then shows the prompt for the next
                                            // ballast.
                                            isScheduleInstalationFailed = false;
                                            BackgroundImage = Properties.Resources.backgroundTexture;
                                            thirdLabel.BackColor = Color.Transparent;
                                            thirdXlabel.Visible = false;
                                            secondLabel.Visible = false;
                                            secondVlabel.Visible = false;
                                            thirdLabel.Visible = false;
                                            thirdVlabel.Visible = false;
                                            firstVlabel.Visible = false;
                                            stopButton.Enabled = true;
                                            consumptionToolStripStatusLabel1.ForeColor = Color.White;
                                            consumptionToolStripStatusLabel1.Text = languageClass.getWaitingForInsertionOfNextBallastText(language);
                                            nextBallastLabel.Visible = true;
                                            this.Refresh();
                                            isWaitingForReseting = true;
                                            waitDateTime = DateTime.Now;
                                            isWaitingAfterSendingSchedule = false;
                                        }
                                    }
                                    else
                                    {
                                        if(isWaitingForReseting)
                                        {
                                            // The prompt stays for 3 s before the cycle returns to
                                            // waiting for a ballast with endingCounter reset and a
                                            // new start-power measurement.
                                            if(waitDateTime.AddMilliseconds(3000)<DateTime.Now)
                                            {
                                                isWaitingForReseting=false;
                                                nextBallastLabel.Visible = false;
                                                endingCounter=0;
                                                firstLabel.Text = languageClass.getWaitingForInsertionOfBallastText(language);
                                                firstLabel.ForeColor = Color.DarkOrange;
                                                firstLoadingPictureBox.Visible = true;
                                                isWaitingForTestingSuccessfullSent=false;
                                                isWaitingForNewBallast=true;    
                                                new Thread(new ThreadStart(startConsumptionTestForStarting)).Start();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Worker-thread entry for the final check. isTestingConsumption brackets the measurement
        /// so the timer waits for testState.
        /// </summary>
        private void startConsumptionTestForEnding()
        {
            isTestingConsumption = true;
            testState = comsumptionTestForEnding(topLimit);
            isTestingConsumption = false;
        }

        /// <summary>
        /// Worker-thread entry for the ballast check, bracketed the same way.
        /// </summary>
        private void startConsumptionTestForStarting()
        {
            isTestingConsumption = true;
            testState = comsumptionTestForStarting(lowLimit);
            isTestingConsumption = false;
        }

        /// <summary>
        /// Turns one reading into a verdict for the ballast check. A reading of at least lowLimit
        /// is OK; example with lowLimit 30: 42 gives OK, 12 gives TestErr.
        /// </summary>
        private TestState comsumptionTestForStarting(int lowLimit)
        {
            int appCom=0;
            // Reopens the port if it was closed. If reopening fails the result is ComErr and the
            // blink phase is moved on here, as no reading toggles it.
            if(comm.SerialPort.IsOpen)
            {
                appCom = getConsumptionsFromEcobox();
            }
            else
            {
                if(comm.Open(comPortName, 9600, 8, Parity.None, StopBits.One))
                {
                    appCom = getConsumptionsFromEcobox();
                }
                else
                {
                    if(timeForBlink.AddMilliseconds(500) < DateTime.Now)
                    {
                        blink=!blink;
                        timeForBlink=DateTime.Now;
                    }
                    return TestState.ComErr;
                }
            }
            // A result of -2 is a communication error. getConsumptionsFromEcobox itself returns -1
            // when no reading came, and here that counts as TestErr so the ballast wait keeps
            // going.
            if (appCom == -2) return TestState.ComErr;
            else
            {
                actualAverageConsumption = appCom;
                if (appCom >= 0)
                {
                    if (appCom >= lowLimit)
                    {
                        return TestState.OK;
                    }
                    else
                    {
                        return TestState.TestErr;
                    }
                }
                else if (appCom == -1)
                {
                    isMeasuringConsumptionFirstTime = true;
                    return TestState.TestErr;
                }
                else
                {
                    // Any other negative reading is a communication error.
                    isMeasuringConsumptionFirstTime=true;
                    return TestState.ComErr;
                }
            }
        }

        /// <summary>
        /// Turns one reading into a verdict for the final check. A reading of at most topLimit is
        /// OK; example with topLimit 5: 3 gives OK, 20 gives TestErr.
        /// </summary>
        private TestState comsumptionTestForEnding(int topLimit)
        {
            int appCom=0;
            if(comm.SerialPort.IsOpen)
            {
                appCom = getConsumptionsFromEcobox();
            }
            else
            {
                if(comm.Open(comPortName, 9600, 8, Parity.None, StopBits.One))
                {
                    appCom = getConsumptionsFromEcobox();
                }
                else
                {
                    if(timeForBlink.AddMilliseconds(500) < DateTime.Now)
                    {
                        blink=!blink;
                        timeForBlink=DateTime.Now;
                    }
                    return TestState.ComErr;
                }
            }           
            if (appCom == -2) return TestState.ComErr;
            else
            {
                actualAverageConsumption = appCom;
                if (appCom >= 0)
                {
                    if (appCom <= topLimit)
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
                    // Here every negative result, -1 included, is a communication error, unlike
                    // the ballast check where -1 means TestErr.
                    isMeasuringConsumptionFirstTime=true;
                    return TestState.ComErr;
                }
            }
        }

        /// <summary>
        /// Asks the device for a reading and waits a fixed 500 ms, so each measurement thread takes
        /// at least that long; the value is returned only if IsComsumptionFromEcoboxReceived is set
        /// by then.
        /// </summary>
        private int getConsumptionsFromEcobox()
        {
            try
            {
                comm.IsGettingComsumptionFromEcobox = true;
                comm.sendStartByte();
                Thread.Sleep(500);
                // Toggled once per request, which sets the flashing speed of texts and of the
                // failure background.
                blink = !blink;
                Application.DoEvents();
                if(comm.IsComsumptionFromEcoboxReceived)
                {
                    // The text is updated only while the install has not failed, so the "take the
                    // ballast out" message stays visible after a failure. The tests run on worker
                    // threads, so the label is written on the window's own thread.
                    if(endingCounter<5)Invoke(new MethodInvoker(() => consumptionToolStripStatusLabel1.Text = languageClass.getMeasuredPowerConsumptionText(language) + comm.ConsumptionFromEcobox.ToString()+languageClass.getWattSymbol(language)));
                    return comm.ConsumptionFromEcobox;
                }
            }
            catch (Exception)
            {
                // Any exception during the request is reported as -1, the same as no reading.
                return -1;
            }
            return -1;
        }

        /// <summary>
        /// Also reached from the timer on fatal failures. logData runs first, so an unfinished
        /// cycle is logged with whatever outcome flags are set at that moment.
        /// </summary>
        private void stopButton_Click(object sender, EventArgs e)
        {
            logData();
            startingTimer.Stop();
            comm.Close();
            isPossibleToCloseWindow=true;
            closeButton.Enabled = true;
            // Back to the 219 px layout with the settings panel shown, ready for a new start.
            Size = new Size(Width, 219);
            settingsPanel.Visible = true;
            resetSettings();
            startSendingButton.Enabled=true;
            stopButton.Enabled = false;
            sendMaxCodeButton.Enabled = false;
            consumptionToolStripStatusLabel1.Text = "";
        }

        /// <summary>
        /// Hides every step label and marker and clears the post-install flags and error counters.
        /// isSendingMax is cleared so a pending maximum request does not run after the next start.
        /// </summary>
        private void resetSettings()
        {
            firstLabel.Visible = false;
            firstVlabel.Visible = false;
            firstLoadingPictureBox.Visible = false;
            firstXlabel.Visible=false;
            secondLabel.Visible = false;
            secondVlabel.Visible = false;
            secondLoadingPictureBox.Visible = false;
            secondXlabel.Visible = false;
            thirdLabel.Visible = false;
            thirdVlabel.Visible = false;
            thirdXlabel.Visible = false;
            thirdLoadingPictureBox.Visible = false;
            isWaitingAfterSendingSchedule = false;
            isWaitingForReseting = false;
            isScheduleInstalationFailed = false;
            nextBallastLabel.Visible = false;
            testErrorCounter=0;
            commErrorCounter=0;
            isSendingMax=false;
            consumptionToolStripStatusLabel1.Visible = false;
            BackgroundImage = Properties.Resources.backgroundTexture;
            thirdLabel.ForeColor = Color.Red;
            thirdLabel.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Only sets flags; the next timer tick that finds no measurement running sends the
        /// instruction.
        /// </summary>
        private void sentMaxCodeButton_Click(object sender, EventArgs e)
        {
            isSendingMax = true;
            isSentMaxCode = false;
        }

        /// <summary>
        /// Blocks closing by any means while a cycle is running; the start button clears
        /// isPossibleToCloseWindow and stop sets it again.
        /// </summary>
        private void AutomaticScheduleSendingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !isPossibleToCloseWindow;
        }

        /// <summary>
        /// Only this button stores the settings back into the evidence object; closing the window
        /// any other way keeps the earlier values.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            evidenceOfSchedule.MinimumPowrInputForSending = (int)minimumPowrInputForSendingNumericUpDown.Value;
            evidenceOfSchedule.MaximumPowrInputForSuccessfulSent = (int)maximumPowrInputForSuccessfulSentNumericUpDown.Value;
            evidenceOfSchedule.PauseDurationBeforeSending = (int)pauseDurationBeforeSendingNumericUpDown.Value;
            evidenceOfSchedule.PauseDurationAfterSending = (int)pauseDurationAfterSendingNumericUpDown.Value;
            Close();
        }

        /// <summary>
        /// Allows 4500 ms base with broadcast or 7500 ms without, plus 1500 ms per interval.
        /// Example: broadcast with 4 intervals gives 4500 + 4 × 1500 = 10500 ms.
        /// </summary>
        private int calculateTimeoutTimeForSendingIntervals()
        {
            int time = 0;
            if (comm.IsBroadcastActive)
            {
                time += 4500;
            }
            else
            {
               time += 7500;
            }
            for (int i = 0; i < comm.Intervals.Count; i++)
            {
                time += 1500;
            }
            return time;
        }

        /// <summary>
        /// Opens the log file under a fixed subfolder of the user's application-data folder for
        /// appending, creating the folder if missing.
        /// </summary>
        private void openOrCreateFileForLogging()
        {
            try
            {
                logFile = File.AppendText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\BRILETOR\autoScheData.dat");
            }
            catch (FileLoadException)
            {
                // If appending fails to load or find the file, a fresh writer is opened on the
                // same path instead.
                logFile = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\BRILETOR\autoScheData.dat");
            }
            catch (FileNotFoundException)
            {
                logFile = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\BRILETOR\autoScheData.dat");
            }
            catch (DirectoryNotFoundException)
            {
                // A missing folder is created and the open is tried once more.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\BRILETOR");
                logFile = File.AppendText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\BRILETOR\autoScheData.dat");
            }
            catch (IOException)
            {
            }
        }
       
        /// <summary>
        /// Writes one line and closes the file at once. Any exception, including one from a writer
        /// that was never opened, ends in a silent close attempt.
        /// </summary>
        private void writeLineToFileForLogging()
        {
            try
            {
                logFile.WriteLine(makeLogLineForLogging());
                logFile.Close();
            }
            catch (Exception)
            {
                try
                {
                    logFile.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Builds a semicolon-separated line: date, time, schedule name, ID padded to three digits,
        /// then one status, so ID 7 gives "ID:007;".
        /// </summary>
        private string makeLogLineForLogging()
        {
            string line = "";
            line += String.Format("{0:dd.MM.yyyy;HH:mm:ss;}", DateTime.Now);
            line += schedule.ScheduleName + ";";
            line += "ID:" + schedule.ScheduleId.ToString("000") + ";";
            
            // Status priority when several flags are set: OK, then COM_ERROR, SEND_FAILED,
            // INSTALL_FAILED, else OTHER_ERROR.
            if(installOK)
            {
                line += "OK;";
            }
            else if(isCommErr)
            {
                line += "COM_ERROR;";
            }
            else if(isScheduleSendingFailed)
            {
                line += "SEND_FAILED;";
            }
            else if(isInstallErr)
            {
                line += "INSTALL_FAILED;";
            }
            else
            {
                line += "OTHER_ERROR;";
            }
         
            // installOK is cleared here while logData clears the other flags, so each written line
            // starts the next cycle from a clean state.
            installOK = false;
            return line;
        }

        private void logData()
        {
            // A line is owed only after a ballast was accepted, so each accepted ballast gives at
            // most one line whether the cycle ends by success, failure or stop.
            if (isNeededToLogData)
            {
                openOrCreateFileForLogging();
                writeLineToFileForLogging();
                isNeededToLogData = false;
                isCommErr = false;
                isScheduleSendingFailed = false;
                isInstallErr = false;
            }
        }

        /// <summary>
        /// Switches the beep on failed installs and swaps the button icon to match.
        /// </summary>
        private void soundButton_Click(object sender, EventArgs e)
        {
            if(isSoundOn)
            {
                isSoundOn = false;
                soundButton.BackgroundImage = EcoStreet.Properties.Resources.sound_off;
            }
            else
            {
                isSoundOn = true;
                soundButton.BackgroundImage = EcoStreet.Properties.Resources.sound_on;
            }
        }
    }
}
