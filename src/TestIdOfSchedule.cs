/*
 * Runs two tests against a device on a serial port and reports whether each finished within eight
 * seconds. The constructor fills two combo boxes from the registered schedules and sets the
 * localized texts. The two lists are kept index-aligned, so one selection picks both a name and an
 * ID. Each test button opens the port at 9600 baud, 8 data bits, no parity and one stop bit, then
 * probes the connection and sets a test flag on the shared Communication object. It then sends a
 * start byte and pumps UI events until that flag reads false or eight seconds pass.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace EcoStreet
{
    public partial class TestIdOfSchedule : Form
    {
        /// <summary>
        /// Supplies every visible text and message for the chosen language and application variant.
        /// </summary>
        private Languages languageClass;

        /// <summary>
        /// One Communication object serves every test in this form; each click opens the port and
        /// closes it again before returning.
        /// </summary>
        private Communication comm;

        /// <summary>
        /// The caller's schedule registry, read only when the combo boxes are rebuilt.
        /// </summary>
        private EvidenceOfSchedules evidenceOfSchedulesAct;

        private string serialPortName = "";
        private string applicationName = "EcoStreet 2";
        private string language = "Slovak";

        private List<byte> softwareVersionsCodes = new List<byte>();
        private int testingIdOfScheduleTimeout = 0;
        /// <summary>
        /// True while actualizeComboboxes rebuilds the lists, so the two SelectedIndexChanged
        /// handlers skip syncing while one list is cleared or half filled.
        /// </summary>
        private bool isBlockedChangingSelectionInCombobox = false;

        public TestIdOfSchedule(string comPortName, string language, string applicationName,
            bool isSeakVersionOfApplication, EvidenceOfSchedules evidenceOfSchedules)
        {
            InitializeComponent();

            languageClass = new Languages(isSeakVersionOfApplication);

            this.language = language;
            this.applicationName = applicationName;
            serialPortName = comPortName;

            comm = new Communication();

            evidenceOfSchedulesAct = evidenceOfSchedules;
            // Both lists always get a first entry, so index 0 exists even when no schedule is
            // registered. With zero schedules nothing is selected, and a test then sends ID 0.
            actualizeComboboxes();
            if (evidenceOfSchedulesAct.ListOfRegisteredScheduled.Count > 0)
            {
                // Selecting a name fires its handler, which already moves the ID box to index 0;
                // the next line sets the same index directly.
                scheduleNamesCombobox.SelectedIndex = 0;
                idOfRegisteredSchedulesComboBox.SelectedIndex = 0;
            }

            this.Text = languageClass.getTestIdOfScheduleText(this.language);
            scheduleNameLampIdLabel.Text = languageClass.getScheduleNameText(this.language);
            scheduleIdLabel.Text = languageClass.getScheduleIdLabelText(this.language);

            executeTestButton.Text = languageClass.getExecuteTestButtonText(this.language);
            testPresenceOfAnyScheduleButton.Text = languageClass.getTestPresenceOfAnyScheduleButtonText(this.language);
            closeButton.Text = languageClass.getCloseButtonText(this.language);

            softwareVersionOfDemodulatorLabel.Text = languageClass.getversionOfSoftwareLabelText(this.language);

            // Both radio buttons sit in mainPanel, so checking this one unchecks h20radioButton.
            // Its CheckedChanged handler then enables the presence test, which the designer leaves
            // disabled.
            P1V10D2IradioButton2.Checked = true;
        }

        /// <summary>
        /// Fills the ID list with "000" plus each schedule's ID, and the name list with "PN0" plus
        /// each schedule's name, in the same order. Schedule k therefore sits at index k+1 in both.
        /// Example: two schedules with IDs 5 and 12 give "000", "005", "012".
        /// </summary>
        private void actualizeComboboxes()
        {
            isBlockedChangingSelectionInCombobox = true;

            idOfRegisteredSchedulesComboBox.Items.Clear();
            scheduleNamesCombobox.Items.Clear();

            idOfRegisteredSchedulesComboBox.Items.Add(0.ToString("000"));
            scheduleNamesCombobox.Items.Add("PN0");

            foreach (Schedule schedule in evidenceOfSchedulesAct.ListOfRegisteredScheduled)
            {
                idOfRegisteredSchedulesComboBox.Items.Add((schedule.ScheduleId).ToString("000"));
                scheduleNamesCombobox.Items.Add(schedule.ScheduleName);
            }

            isBlockedChangingSelectionInCombobox = false;
        }

        /// <summary>
        /// Runs the schedule-ID test with the selected ID and the identification mode chosen by the
        /// radio buttons.
        /// </summary>
        private void testVersionButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (comm.Open(serialPortName, 9600, 8, Parity.None, StopBits.One))
                {
                    // The connection probe is bracketed by IsTestingDeviceConnection.
                    // IsDeviceConnected is read only after a 100 ms pause, which gives the device
                    // time to answer.
                    comm.IsTestingDeviceConnection = true;
                    comm.sendTestStartByte();
                    System.Threading.Thread.Sleep(100);
                    comm.IsTestingDeviceConnection = false;
                    if (comm.IsDeviceConnected)
                    {
                        comm.IsIdOfScheduleTestingActive = true;
                        // Items are zero-padded strings such as "007", which parse to 7. An ID
                        // above 255 throws OverflowException, and the catch closes the port and
                        // tells of the failed test. With nothing selected, Convert.ToByte(null)
                        // gives 0.
                        comm.IdOfScheduleCode = Convert.ToByte(idOfRegisteredSchedulesComboBox.SelectedItem);
                        // Checking the H20, L20 option selects the old identification; the other
                        // option clears it.
                        comm.IsUsingOldHarmIdentification = h20radioButton.Checked;

                        // The eight-second limit counts from this moment, so the 100 ms pause
                        // after the start byte is part of it.
                        DateTime sentTime = DateTime.Now;
                        bool isError = false;
                        comm.sendStartByte();
                        System.Threading.Thread.Sleep(100);

                        // Controls are disabled before the wait. Application.DoEvents still
                        // handles clicks, so without this the user could start a second test or
                        // close the form mid-test.
                        disableComponents();

                        // A busy wait keeps the UI responsive and the marquee bar moving. It ends
                        // only when the flag reads false or the timeout hits.
                        while (comm.IsIdOfScheduleTestingActive)
                        {
                            Application.DoEvents();

                            // Example: start byte sent at 10:00:00.0, the loop gives up at the
                            // first check after 10:00:08.0.
                            if (sentTime.AddSeconds(8) < DateTime.Now)
                            {
                                isError = true;
                                comm.IsIdOfScheduleTestingActive = false;
                                break;
                            }
                        }

                        // isError is set only by the timeout. A flag that reads false in time
                        // counts as success.
                        if (isError)
                        {
                            MessageBox.Show(languageClass.getMessageForInCorrectSentTestingSequenceForDemodulator(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(languageClass.getMessageForCorrectSentTestingSequenceForDemodulator(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        // The port is closed before the controls come back, so a new test cannot
                        // start while it is still open.
                        comm.Close();

                        enableComponents();
                    }
                    else
                    {
                        // The controls were never disabled on this path, so only the port needs
                        // closing.
                        MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        comm.Close();
                    }
                }
                else
                {
                    // Open failed, so there is no port to close.
                    MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                // Restoring the controls here also covers exceptions thrown before
                // disableComponents ran, such as a failed byte conversion.
                comm.Close();
                enableComponents();
                MessageBox.Show(languageClass.getMessageForInCorrectSentTestingSequenceForDemodulator(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the ID test, but it uses IsPresenceOfAnyScheduleTestingActive and sets no
        /// schedule ID or identification mode.
        /// </summary>
        private void testPresenceOfAnyScheduleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (comm.Open(serialPortName, 9600, 8, Parity.None, StopBits.One))
                {
                    comm.IsTestingDeviceConnection = true;
                    comm.sendTestStartByte();
                    System.Threading.Thread.Sleep(100);
                    comm.IsTestingDeviceConnection = false;
                    if (comm.IsDeviceConnected)
                    {
                        comm.IsPresenceOfAnyScheduleTestingActive = true;

                        DateTime sentTime = DateTime.Now;
                        bool isError = false;
                        comm.sendStartByte();
                        System.Threading.Thread.Sleep(100);

                        disableComponents();

                        while (comm.IsPresenceOfAnyScheduleTestingActive)
                        {
                            Application.DoEvents();

                            if (sentTime.AddSeconds(8) < DateTime.Now)
                            {
                                isError = true;
                                comm.IsPresenceOfAnyScheduleTestingActive = false;
                                break;
                            }
                        }

                        if (isError)
                        {
                            MessageBox.Show(languageClass.getMessageForInCorrectSentTestingSequenceForDemodulator(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(languageClass.getMessageForCorrectSentTestingSequenceForDemodulator(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        comm.Close();

                        enableComponents();
                    }
                    else
                    {
                        MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        comm.Close();
                    }
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                comm.Close();
                enableComponents();
                MessageBox.Show(languageClass.getMessageForInCorrectSentTestingSequenceForDemodulator(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Restores everything disableComponents turned off. The presence-test button follows the
        /// same rule as h20radioButton_CheckedChanged: enabled only while H20, L20 is unchecked.
        /// </summary>
        private void enableComponents()
        {
            progressBar.Visible = false;
            executeTestButton.Enabled = true;
            closeButton.Enabled = true;
            idOfRegisteredSchedulesComboBox.Enabled = true;
            scheduleNamesCombobox.Enabled = true;
            h20radioButton.Enabled = true;
            P1V10D2IradioButton2.Enabled = true;
            testPresenceOfAnyScheduleButton.Enabled = !h20radioButton.Checked;
        }

        /// <summary>
        /// Locks every input and shows the marquee bar while a test waits for the device.
        /// </summary>
        private void disableComponents()
        {
            progressBar.Visible = true;
            executeTestButton.Enabled = false;
            closeButton.Enabled = false;
            idOfRegisteredSchedulesComboBox.Enabled = false;
            scheduleNamesCombobox.Enabled = false;
            h20radioButton.Enabled = false;
            P1V10D2IradioButton2.Enabled = false;
            testPresenceOfAnyScheduleButton.Enabled = false;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps the ID box at the same index as the name box. During a rebuild the flag stops the
        /// -1 index left by Items.Clear from spreading.
        /// </summary>
        private void scheduleNamesCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isBlockedChangingSelectionInCombobox)
            {
                idOfRegisteredSchedulesComboBox.SelectedIndex = scheduleNamesCombobox.SelectedIndex;
            }
        }

        /// <summary>
        /// Mirror of the name handler: it moves the name box to the ID box's index.
        /// </summary>
        private void idOfRegisteredSchedulesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isBlockedChangingSelectionInCombobox)
            {
                scheduleNamesCombobox.SelectedIndex = idOfRegisteredSchedulesComboBox.SelectedIndex;
            }
        }

        /// <summary>
        /// The presence test is offered only while the other radio option is selected.
        /// </summary>
        private void h20radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (h20radioButton.Checked)
            {
                testPresenceOfAnyScheduleButton.Enabled = false;
            }
            else
            {
                testPresenceOfAnyScheduleButton.Enabled = true;
            }
        }
    }
}
