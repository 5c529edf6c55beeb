using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using EcoStreet;
using Xunit;

namespace EcoStreet.Tests
{
    public class DialogAndStandInTests
    {
        [Fact]
        public void RegistrationGivesTheFirstFreeIdAndRefusesAnEmptyName()
        {
            var evidence = new EvidenceOfSchedules();
            evidence.ListOfRegisteredScheduled.Add(new Schedule { ScheduleId = 1 });
            var schedule = new Schedule();
            var form = new RegisterScheduleForm(evidence, schedule, "English", "EcoStreet 2", true);
            Reflect.Field<TextBox>(form, "scheduleNameTextBox").Text = "  ";
            Assert.False(Reflect.Field<Button>(form, "saveButton").Enabled);

            Reflect.Field<TextBox>(form, "scheduleNameTextBox").Text = "Main street";
            Reflect.Call(form, "saveButton_Click", null, EventArgs.Empty);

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
            Reflect.Call(form, "changeScheduleDescriptionButton_Click", null, EventArgs.Empty);
            Assert.Equal("new", evidence.ListOfRegisteredScheduled[0].ScheduleDescription);
            Assert.True(form.IsSomethingChanged);
        }

        [Fact]
        public void CommunicationSettingReturnsTheTypedPort()
        {
            var form = new CommunicationSetting("English", "EcoStreet 2", "ECOBOX", true);
            Reflect.Field<ComboBox>(form, "serialPortComboBox").Text = "/tmp/ecobox ";
            Assert.Equal("/tmp/ecobox", form.SerialPortName);
            Assert.True(Reflect.Field<Button>(form, "saveButton").Enabled);
        }

        [Fact]
        public void CalculatorSavingIsTimeWeightedAgainstFullPower()
        {
            var lines = new List<EnergySavingCalculator.Line> {
                new EnergySavingCalculator.Line(new Point(40, 35), new Point(40, 335)),
                new EnergySavingCalculator.Line(new Point(280, 35), new Point(280, 335)),
                new EnergySavingCalculator.Line(new Point(1000, 35), new Point(1000, 335)) };
            var intervals = new List<EnergySavingCalculator.IntervalLine> {
                new EnergySavingCalculator.IntervalLine(new Point(41, 35), new Point(279, 35), 0, EnergySavingCalculator.SideOfInterval.None),
                new EnergySavingCalculator.IntervalLine(new Point(281, 35), new Point(999, 35), 150, EnergySavingCalculator.SideOfInterval.None) };
            var schedule = new EnergySavingCalculator.Schedule(lines, intervals, "English", true, false, 0, "16:00", 0, 0, 0);
            var countries = new ComboBox();
            countries.Items.AddRange(new object[] { "Austria", "Slovak republic" });
            var calculator = new EnergySavingCalculator.MainForm(schedule, true, false, false, false, false, false, false, false, false, false, false, false, false,
                new List<EnergySavingCalculator.GPSCoordinates>(), new List<int> { 1, 22 }, countries, 22, new List<Image>(), new List<int>(), 100);

            // 4 h at 100 % and 12 h at 50 %: 62.5 % on average.
            Assert.Equal(37.5, calculator.SavingPercent, 3);
            Assert.Equal(1.0, calculator.EnergyPerNight, 3);
            Assert.Equal(1, calculator.Schedule.CountryIndex);
        }

        [Fact]
        public void LicenceRefusesKeysAndExpiresAfterTheTrial()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "trial.dat");
            var locker = new SoftwareLocker.TrialMaker(file, 30);
            Assert.Equal(SoftwareLocker.RunTypes.Trial, locker.RunType);
            Assert.Equal(30, locker.RemainingDays);
            Assert.False(locker.Register("ANY-KEY"));

            File.WriteAllText(file, DateTime.Today.AddDays(-31).ToString("yyyy-MM-dd"));
            Assert.Equal(SoftwareLocker.RunTypes.TrialExpired, locker.RunType);
        }

        [Fact]
        public void LimitIsHeldByTheLampsAndTheDemodulatorTestNeedsItsVersion()
        {
            var texts = new Languages(true);
            using (var ecobox = new StandInEcobox("--lamp-watts 100 --demodulator-version 3"))
            using (var screen = new Answering())
            {
                using (var limit = new LimitForPowerInputForm(ecobox.Port, "English", "EcoStreet 2"))
                {
                    Reflect.Field<NumericUpDown>(limit, "valueNumericUpDown").Value = 40;
                    Reflect.Call(limit, "executeButton_Click", null, EventArgs.Empty);
                }
                foreach (int version in new[] { 2, 3 })
                    using (var demodulator = new TestVersionOfDemodulatorSoftware(ecobox.Port, "English", "EcoStreet 2", true))
                    {
                        Reflect.Field<NumericUpDown>(demodulator, "valueNumericUpDown").Value = version;
                        Reflect.Call(demodulator, "executeButton_Click", null, EventArgs.Empty);
                    }

                Assert.Equal(new[] { texts.getMessageForCorrectSentLimitOfMaxPowIn("English"),
                    texts.getMessageForInCorrectSentTestingSequenceForDemodulator("English"),
                    texts.getMessageForCorrectSentTestingSequenceForDemodulator("English") }, screen.Messages);
                var comm = new Communication();
                Assert.True(comm.Open(ecobox.Port, 9600, 8, Parity.None, StopBits.One));
                comm.IsGettingComsumptionFromEcobox = true;
                comm.sendStartByte();
                Thread.Sleep(300);
                Assert.Equal(40, comm.ConsumptionFromEcobox);
                comm.Close();
            }
        }
    }
}
