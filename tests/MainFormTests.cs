using System;
using System.IO;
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
            using (var form = new EcoStreetForm(new string[0]))
            {
                var chart = Reflect.Field<GraphPanel>(form, "graphPanel");
                Assert.True(chart.FixedControlRadioButtonChecked);
                Assert.True(chart.IsNewScheduletWithoutChanges);
                Assert.Contains("EcoStreet 2", form.Text);
                Assert.Contains("(", form.Text.Substring(form.Text.IndexOf("EcoStreet 2")));
                Assert.True(Reflect.Field<ToolStripMenuItem>(form, "registrationToolStripMenuItem").Available);
            }
        }

        [Fact]
        public void NewForcedMidnightScheduleAndSampleScheduleShowOnTheChart()
        {
            using (var form = new EcoStreetForm(new string[0]))
            {
                var chart = Reflect.Field<GraphPanel>(form, "graphPanel");
                Reflect.Call(form, "newScheduleForForcedMidnight", null, EventArgs.Empty);
                Assert.True(chart.ForcedMidnightRadioButtonChecked);
                Assert.Equal(3, chart.SeparationLines.Count);

                Reflect.Call(form, "predefinedSchedule1Button_Click", null, EventArgs.Empty);
                Assert.Equal(4, chart.IntervalLines.Count);
                Assert.Equal(520, chart.SeparationLines[2].StartPointOfLine.X);
                Assert.True(chart.IsNewScheduletWithoutChanges);
            }
        }

        [Fact]
        public void ScheduleGivenAtStartOpensWithItsAdaptivity()
        {
            var saved = new GraphPanel(true);
            saved.createNewForcedMidnightSchedule();
            saved.adaptivityBeforeMidnightChanged(20);
            saved.adaptivityAfterMidnightChanged(30);
            saved.Schedule.FileName = "Night";
            string file = Path.GetTempFileName();
            new Serializer("English", "EcoStreet 2").serializeSchedule(file, saved.Schedule);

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
                Reflect.Field<ToolStripMenuItem>(form, "englishLanguageToolStripMenuItem").PerformClick();
                Assert.Equal("Interval", Reflect.Field<Label>(form, "intervalLabel").Text);
                Assert.Equal(new Languages(true).getGroupsSelectionLabelText("English"), Reflect.Field<Label>(form, "groupsSelectionLabel").Text);
            }
        }
    }
}
