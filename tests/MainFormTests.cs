/*
 * Drives the main window through reflection, calling its private event handlers and reading its
 * private controls, then checks the chart, title and settings that result. Each test builds a
 * window from command-line arguments, usually none. Dialogs, message boxes and file pickers opened
 * on the way run inside an Answering scope, whose callbacks fill in or close each dialog and whose
 * Messages list is read back as the texts shown. Tests that write files in the user's
 * application-data folder delete them in finally blocks, so no trial date or saved country carries
 * into another test.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EcoStreet;
using Xunit;

namespace EcoStreet.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartsAsTrialWithANewFixedControlSchedule()
        {
            // An empty argument array opens no schedule file at start, so the window must come up
            // with the default fixed-control schedule.
            using (var form = new EcoStreetForm(new string[0]))
            {
                var chart = Reflect.Field<GraphPanel>(form, "graphPanel");
                Assert.True(chart.FixedControlRadioButtonChecked);
                Assert.True(chart.IsNewScheduletWithoutChanges);
                Assert.Contains("EcoStreet 2", form.Text);
                // The part of the title from the product name on must hold an opening parenthesis,
                // which this test expects on a trial start.
                Assert.Contains("(", form.Text.Substring(form.Text.IndexOf("EcoStreet 2")));
                // The registration menu entry stays available while running as a trial.
                Assert.True(Reflect.Field<ToolStripMenuItem>(form, "registrationToolStripMenuItem").Available);
            }
        }

        [Fact]
        public void NewForcedMidnightScheduleAndSampleScheduleShowOnTheChart()
        {
            using (var form = new EcoStreetForm(new string[0]))
            {
                var chart = Reflect.Field<GraphPanel>(form, "graphPanel");
                // Private handlers are invoked directly with a null sender, skipping the menu
                // click itself.
                Reflect.Call(form, "newScheduleForForcedMidnight", null, EventArgs.Empty);
                Assert.True(chart.ForcedMidnightRadioButtonChecked);
                // A new forced-midnight schedule starts with three separation lines.
                Assert.Equal(3, chart.SeparationLines.Count);

                Reflect.Call(form, "predefinedSchedule1Button_Click", null, EventArgs.Empty);
                // The first predefined schedule brings four interval lines and puts the middle
                // separation line at x = 520, the same x the schedule-file tests use.
                Assert.Equal(4, chart.IntervalLines.Count);
                Assert.Equal(520, chart.SeparationLines[2].StartPointOfLine.X);
                // Loading a predefined schedule still counts as a new schedule without changes.
                Assert.True(chart.IsNewScheduletWithoutChanges);
            }
        }

        [Fact]
        public void ScheduleGivenAtStartOpensWithItsAdaptivity()
        {
            // A GraphPanel made outside any window builds the schedule that is written to the
            // file.
            var saved = new GraphPanel(true);
            saved.createNewForcedMidnightSchedule();
            saved.adaptivityBeforeMidnightChanged(20);
            saved.adaptivityAfterMidnightChanged(30);
            // The file name set here, not the temporary path, becomes the start of the window
            // title, giving "Night - ...".
            saved.Schedule.FileName = "Night";
            string file = Path.GetTempFileName();
            new Serializer("English", "EcoStreet 2").serializeSchedule(file, saved.Schedule);

            // Passing the file path as the only argument opens it at start, restoring the mode and
            // both adaptivity values into the window's controls.
            using (var form = new EcoStreetForm(new[] { file }))
            {
                Assert.True(Reflect.Field<GraphPanel>(form, "graphPanel").ForcedMidnightRadioButtonChecked);
                Assert.Equal(20, Reflect.Field<NumericUpDown>(form, "adaptivityBeforeMidnightNumericUpDown").Value);
                Assert.Equal(30, Reflect.Field<NumericUpDown>(form, "adaptivityAfterMidnightNumericUpDown").Value);
                Assert.StartsWith("Night - ", form.Text);
            }
        }

        [Fact]
        public void ManualMidnightOffsetIsKeptAndClearsTheCountry()
        {
            using (var form = new EcoStreetForm(new string[0]))
            {
                Reflect.Call(form, "newScheduleForForcedMidnight", null, EventArgs.Empty);
                var offset = Reflect.Field<NumericUpDown>(form, "offsetOfMidnightNumericUpDown");
                // A hand-typed offset must hold: the value stays 10, the country selection drops
                // to none (-1) and the chart takes the same offset.
                offset.Value = 10;
                Assert.Equal(10, offset.Value);
                Assert.Equal(-1, Reflect.Field<ComboBox>(form, "countryComboBox").SelectedIndex);
                Assert.Equal(10, Reflect.Field<GraphPanel>(form, "graphPanel").CountryTimeOffset);
            }
        }

        [Fact]
        public void LanguageSwitchRelabelsTheWindow()
        {
            using (var form = new EcoStreetForm(new string[0]))
            {
                // PerformClick runs the menu item's whole click path, unlike the direct handler
                // calls elsewhere.
                Reflect.Field<ToolStripMenuItem>(form, "englishLanguageToolStripMenuItem").PerformClick();
                Assert.Equal("Interval", Reflect.Field<Label>(form, "intervalLabel").Text);
                // The expected text comes from Languages, so the test pins the lookup rather than
                // the wording.
                Assert.Equal(new Languages(true).getGroupsSelectionLabelText("English"), Reflect.Field<Label>(form, "groupsSelectionLabel").Text);
            }
        }

        [Fact]
        public void CalculatorGetsTheScheduleAndWhatItHandsBackOnYesBecomesTheMainWindowsSchedule()
        {
            using (var form = new EcoStreetForm(new string[0]))
            {
                Reflect.Call(form, "predefinedSchedule1Button_Click", null, EventArgs.Empty);
                var chart = Reflect.Field<GraphPanel>(form, "graphPanel");
                int handedIntervals = 0;
                // The callback runs on the calculator dialog: it records how many interval lines
                // the calculator received, picks Austria and answers Yes, which the test expects
                // to hand the result back to the main window.
                using (new Answering(dialog: calculator =>
                {
                    handedIntervals = ((EnergySavingCalculator.MainForm)calculator).Schedule.IntervalLines.Count;
                    Reflect.Field<ComboBox>(calculator, "countries").SelectedItem = "Austria";
                    calculator.DialogResult = DialogResult.Yes;
                }))
                    Reflect.Call(form, "showEnergySavingCalculatorButton_Click", null, EventArgs.Empty);

                // Equal counts show the calculator got the main window's current schedule; the
                // country and the changed flag show the Yes answer was applied.
                Assert.Equal(chart.IntervalLines.Count, handedIntervals);
                Assert.Equal("Austria", Reflect.Field<ComboBox>(form, "countryComboBox").Text);
                Assert.False(chart.IsNewScheduletWithoutChanges);
            }
        }

        [Fact]
        public void ExpiredTrialStartsAsExpiredAndRefusesInstallingAndTheCalculator()
        {
            var texts = new Languages(true);
            // The trial start date is kept in a file under the user's application-data folder;
            // writing one 31 days back, in invariant yyyy-MM-dd form, is expected to make this
            // start an expired trial.
            string trialFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BRILETOR", "trial.dat");
            Directory.CreateDirectory(Path.GetDirectoryName(trialFile));
            File.WriteAllText(trialFile, DateTime.Today.AddDays(-31).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            try
            {
                using (var form = new EcoStreetForm(new string[0]))
                using (var screen = new Answering(dialog: registration => registration.Close()))
                {
                    // With no language chosen the window shows Slovak texts, so expected strings
                    // are looked up for Slovak.
                    Assert.EndsWith(texts.getMessageForTrialVersionExpiredInTitleText("Slovak"), form.Text);
                    Assert.Equal(texts.getMessageForTrialVersionLabelIfExpired("Slovak"), Reflect.Field<Label>(form, "trialVersionLabel").Text);

                    // The test expects exactly two expired-licence messages from these three
                    // actions, with the registration screen closed by the callback, and the run
                    // type and title still expired afterwards.
                    Reflect.Call(form, "sendDataButton_Click", null, EventArgs.Empty);
                    Reflect.Call(form, "showEnergySavingCalculatorButton_Click", null, EventArgs.Empty);
                    Reflect.Call(form, "registrationToolStripMenuItem_Click", null, EventArgs.Empty);

                    string expired = texts.getMessageForTrialLicenceValidityPeriodHasExpired("Slovak");
                    Assert.Equal(new[] { expired, expired }, screen.Messages);
                    Assert.Equal(SoftwareLocker.RunTypes.TrialExpired, Reflect.Field<SoftwareLocker.RunTypes>(form, "runType"));
                    Assert.EndsWith(texts.getMessageForTrialVersionExpiredInTitleText("Slovak"), form.Text);
                }
            }
            finally
            {
                // Removing the trial file keeps other tests from starting as an expired trial.
                File.Delete(trialFile);
            }
        }

        [Fact]
        public void FailedLoadFromHistoryIsToldAndLeavesTheRegisterUsable()
        {
            using (var form = new EcoStreetForm(new string[0]))
            using (var screen = new Answering())
            {
                // An entry whose lamp type this edition does not list.
                Reflect.Call(form, "openScheduleFromHistoryOfSentSchedules", new Schedule { IndexOfSelectedTypeLamp = 99 }, false);

                // Exactly one message, the history-open problem text, must be shown; the register
                // combo box must not stay blocked, and the chart keeps its default fixed-control
                // schedule.
                Assert.Equal(new Languages(true).getMessageForProblemWithOpeningScheduleFrimHistory("Slovak"), screen.Messages.Single());
                Assert.False(Reflect.Field<bool>(form, "isBlockedEvidenceCombobox"));
                Assert.True(Reflect.Field<GraphPanel>(form, "graphPanel").FixedControlRadioButtonChecked);
            }
        }

        [Fact]
        public void ScheduleChosenFromTheRegisterKeepsItsIdNameAndCountry()
        {
            // The registration dialog is confirmed through its save handler, which is expected to
            // add the current schedule to the register and select it.
            using (var form = new EcoStreetForm(new string[0]))
            using (new Answering(dialog: registration => Reflect.Call(registration, "saveButton_Click", null, EventArgs.Empty)))
            {
                var register = Reflect.Field<ComboBox>(form, "evidenceOfSchedulesComboBox");
                Reflect.Call(form, "scheduleRegistrationToolStripMenuItem_Click", null, EventArgs.Empty);
                int index = register.SelectedIndex;
                Schedule registered = Reflect.Field<EvidenceOfSchedules>(form, "evidenceOfSchedules").ListOfRegisteredScheduled[index];
                // Clearing the selection first makes the reselect a real change, so the selection
                // handler opens the entry again.
                register.SelectedIndex = -1;
                register.SelectedIndex = index;

                Schedule opened = Reflect.Field<GraphPanel>(form, "graphPanel").Schedule;
                // The opened schedule is a separate object from the registered one, yet its id,
                // name, country offset and country index carry over.
                Assert.NotSame(registered, opened);
                Assert.Equal(registered.ScheduleId, opened.ScheduleId);
                Assert.Equal(registered.ScheduleName, opened.ScheduleName);
                Assert.Equal(registered.CountryOffset, opened.CountryOffset);
                Assert.Equal(registered.IndexOfCountry, opened.IndexOfCountry);
            }
        }

        [Fact]
        public void RegisterExportedInCzechIsImportedBack()
        {
            // A bare name with no extension: export adds ".lrs", so the file is checked, and later
            // chosen for import, with that extension appended.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            using (var form = new EcoStreetForm(new string[0]))
            using (new Answering(DialogResult.Yes, fileDialog => Answering.ChooseFile(fileDialog, file)))
            {
                // Switching to Czech before exporting checks that the register round-trips under
                // that language.
                Reflect.Field<RadioButton>(form, "czechLanguageRadioButton").Checked = true;
                var evidence = Reflect.Field<EvidenceOfSchedules>(form, "evidenceOfSchedules");
                // Id 9 and the name "Export" mark the entry; after the list is cleared, import
                // must bring it back as the last entry.
                evidence.ListOfRegisteredScheduled.Add(new Schedule { ScheduleId = 9, ScheduleName = "Export" });
                Reflect.Call(form, "exportButton_Click", null, EventArgs.Empty);
                Assert.True(File.Exists(file + ".lrs"));

                file += ".lrs";
                evidence.ListOfRegisteredScheduled.Clear();
                Reflect.Call(form, "importButton_Click", null, EventArgs.Empty);
                Assert.Equal("Export", Reflect.Field<EvidenceOfSchedules>(form, "evidenceOfSchedules").ListOfRegisteredScheduled.Last().ScheduleName);
            }
        }

        [Fact]
        public void CountryChosenInCountrySettingsIsTheNextStartsCountry()
        {
            // The country chosen in settings is kept in this file, which the finally block removes
            // so it does not carry into other tests.
            string countryFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BRILETOR", "country.dat");
            try
            {
                using (var form = new EcoStreetForm(new string[0]))
                using (new Answering(dialog: settings =>
                {
                    Reflect.Field<ComboBox>(settings, "countryComboBox").SelectedItem = "Belgium";
                    // Saving from the settings dialog is what writes the country for the next
                    // start.
                    Reflect.Call(settings, "saveButton_Click", null, EventArgs.Empty);
                }))
                    Reflect.Call(form, "countrySettingsToolStripMenuItem_Click", null, EventArgs.Empty);

                // A second window acts as the next start: it must show Belgium and take offset 67
                // in both the numeric box and the chart.
                using (var restarted = new EcoStreetForm(new string[0]))
                {
                    Assert.Equal("Belgium", Reflect.Field<ComboBox>(restarted, "countryComboBox").Text);
                    Assert.Equal(67, Reflect.Field<NumericUpDown>(restarted, "offsetOfMidnightNumericUpDown").Value);
                    Assert.Equal(67, Reflect.Field<GraphPanel>(restarted, "graphPanel").CountryTimeOffset);
                }
            }
            finally
            {
                File.Delete(countryFile);
            }
        }

        [Fact]
        public void PdfExportPutsTheChartOnALandscapePage()
        {
            string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            using (var form = new EcoStreetForm(new string[0]))
            using (new Answering(dialog: fileDialog => Answering.ChooseFile(fileDialog, pdf)))
                Reflect.Call(form, "exportScheduleToPdfToolStripMenuItem_Click", null, EventArgs.Empty);

            string written = File.ReadAllText(pdf);
            Assert.StartsWith("%PDF", written);
            // A MediaBox of 842 by 611 is wider than it is tall, which is what landscape means
            // here.
            Assert.Contains("/MediaBox[0 0 842 611]", written);
        }

        [Fact]
        public void PrintedPageHoldsTheChart()
        {
            using (var form = new EcoStreetForm(new string[0]))
            using (var page = new Bitmap(1169, 827))
            using (var graphics = Graphics.FromImage(page))
            {
                graphics.Clear(Color.White);
                var document = Reflect.Field<PrintDocument>(form, "printDocument");
                // Landscape is set before the handler draws, matching the 1169 by 827 bitmap.
                document.DefaultPageSettings.Landscape = true;
                var bounds = new Rectangle(0, 0, page.Width, page.Height);
                // The handler is called directly with a graphics context over the bitmap, using
                // the whole bitmap as both the margin and the page bounds.
                Reflect.Call(form, "printDocument_PrintPage", document, new PrintPageEventArgs(graphics, bounds, bounds, document.DefaultPageSettings));

                // A non-white pixel at (292, 103), a quarter across and an eighth down, shows
                // something was drawn into the upper left of the page.
                Assert.NotEqual(Color.White.ToArgb(), page.GetPixel(page.Width / 4, page.Height / 8).ToArgb());
            }
        }

        [Fact]
        public void SavedScheduleOpensFromTheMenuInAnotherWindow()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ecsa");
            int intervals;
            // One Answering scope covers both windows, so the save dialog and then the open dialog
            // are both given the same path.
            using (new Answering(dialog: fileDialog => Answering.ChooseFile(fileDialog, file)))
            {
                using (var form = new EcoStreetForm(new string[0]))
                {
                    Reflect.Call(form, "predefinedSchedule1Button_Click", null, EventArgs.Empty);
                    intervals = Reflect.Field<GraphPanel>(form, "graphPanel").IntervalLines.Count;
                    Reflect.Call(form, "saveAsToolStripMenuItem_Click", null, EventArgs.Empty);
                }
                using (var form = new EcoStreetForm(new string[0]))
                {
                    Reflect.Call(form, "openToolStripMenuItem_Click", null, EventArgs.Empty);

                    var chart = Reflect.Field<GraphPanel>(form, "graphPanel");
                    Assert.Equal(intervals, chart.IntervalLines.Count);
                    // The title shows the file name without its .ecsa extension, followed by " -
                    // ".
                    Assert.StartsWith(Path.GetFileNameWithoutExtension(file) + " - ", form.Text);
                }
            }
        }
    }
}
