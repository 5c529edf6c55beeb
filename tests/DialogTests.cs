/*
 * Works the application's dialogs without showing them: Reflect sets their private controls and
 * calls their click handlers, and each test checks what the handler leaves behind. The last test
 * runs two device dialogs against a StandInEcobox and lets Answering collect and answer their
 * message boxes. It then reads the lamps' consumption to see that the limit was applied.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using EcoStreet;
using Xunit;

namespace EcoStreet.Tests
{
    public class DialogTests
    {
        [Fact]
        public void RegistrationGivesTheFirstFreeIdAndRefusesAnEmptyName()
        {
            // ScheduleId 1 is taken, so the first free ID is 2; a name of only spaces counts as
            // empty and keeps Save disabled.
            var evidence = new EvidenceOfSchedules();
            evidence.ListOfRegisteredScheduled.Add(new Schedule { ScheduleId = 1 });
            var schedule = new Schedule();
            var form = new RegisterScheduleForm(evidence, schedule, "English", "EcoStreet 2", true);
            Reflect.Field<TextBox>(form, "scheduleNameTextBox").Text = "  ";
            Assert.False(Reflect.Field<Button>(form, "saveButton").Enabled);

            Reflect.Field<TextBox>(form, "scheduleNameTextBox").Text = "Main street";
            Reflect.Call(form, "saveButton_Click", null, EventArgs.Empty);

            // The form's own Schedule gets ID 2 and the name, while the form does not add the
            // passed schedule to the register.
            Assert.Equal(2, form.Schedule.ScheduleId);
            Assert.Equal("Main street", form.Schedule.ScheduleName);
            Assert.Empty(evidence.ListOfRegisteredScheduled.FindAll(s => s == schedule));
        }

        [Fact]
        public void SavedDescriptionMarksTheRegisterForSaving()
        {
            var evidence = new EvidenceOfSchedules();
            evidence.ListOfRegisteredScheduled.Add(new Schedule { ScheduleId = 1, ScheduleName = "A", ScheduleDescription = "" });
            var form = new EditEvidenceOfSchedulesForm(evidence, "English", "EcoStreet 2", true);
            Reflect.Field<RichTextBox>(form, "scheduleDescriptionRichTextBox").Text = "new";
            // The handler writes the description into the register's entry and sets
            // IsSomethingChanged.
            Reflect.Call(form, "changeScheduleDescriptionButton_Click", null, EventArgs.Empty);
            Assert.Equal("new", evidence.ListOfRegisteredScheduled[0].ScheduleDescription);
            Assert.True(form.IsSomethingChanged);
        }

        [Fact]
        public void CommunicationSettingReturnsTheTypedPort()
        {
            var form = new CommunicationSetting("English", "EcoStreet 2", "ECOBOX", true);
            // The trailing space is trimmed from SerialPortName.
            Reflect.Field<ComboBox>(form, "serialPortComboBox").Text = "/tmp/ecobox ";
            Assert.Equal("/tmp/ecobox", form.SerialPortName);
            Assert.True(Reflect.Field<Button>(form, "saveButton").Enabled);
        }

        [Fact]
        public void LimitIsHeldByTheLampsAndTheDemodulatorTestNeedsItsVersion()
        {
            var texts = new Languages(true);
            using (var ecobox = new StandInEcobox("--lamp-watts 100 --demodulator-version 3"))
            using (var screen = new Answering())
            {
                // Lamps of 100 W under a limit of 40 must read 40 afterwards, as checked at the
                // end.
                using (var limit = new LimitForPowerInputForm(ecobox.Port, "English", "EcoStreet 2"))
                {
                    Reflect.Field<NumericUpDown>(limit, "valueNumericUpDown").Value = 40;
                    Reflect.Call(limit, "executeButton_Click", null, EventArgs.Empty);
                }
                // Only version 3 matches --demodulator-version 3, so version 2 gives the
                // incorrect-sequence message and version 3 the correct one.
                foreach (int version in new[] { 2, 3 })
                    using (var demodulator = new TestVersionOfDemodulatorSoftware(ecobox.Port, "English", "EcoStreet 2", true))
                    {
                        Reflect.Field<NumericUpDown>(demodulator, "valueNumericUpDown").Value = version;
                        Reflect.Call(demodulator, "executeButton_Click", null, EventArgs.Empty);
                    }

                // Exactly three messages are expected, in the order the dialogs ran.
                Assert.Equal(new[] { texts.getMessageForCorrectSentLimitOfMaxPowIn("English"),
                    texts.getMessageForInCorrectSentTestingSequenceForDemodulator("English"),
                    texts.getMessageForCorrectSentTestingSequenceForDemodulator("English") }, screen.Messages);
                var comm = new Communication();
                Assert.True(comm.Open(ecobox.Port, 9600, 8, Parity.None, StopBits.One));
                // A fresh Communication skips the connection test and waits a fixed 300 ms instead
                // of polling for the reading.
                comm.IsGettingComsumptionFromEcobox = true;
                comm.sendStartByte();
                Thread.Sleep(300);
                Assert.Equal(40, comm.ConsumptionFromEcobox);
                comm.Close();
            }
        }
    }
}
