/*
 * Drives GraphPanel through its protected mouse handlers and tool properties and checks the
 * separation and interval lines left behind. In these figures x runs from 40 to 1000 at one pixel
 * per minute, and a new forced-midnight schedule splits at 520, which is midnight, eight hours in.
 * An interval's height is its y below 35, and its level is 100 − height / 3: height 0 is 100 %,
 * 150 is 50 % and 300 is off.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EcoStreet;
using Xunit;

namespace EcoStreet.Tests
{
    public class GraphPanelTests
    {
        /// <summary>Clicks and drags through the panel's own mouse handlers.</summary>
        class Chart : GraphPanel
        {
            /// <summary>
            /// Chart only exposes the panel's protected handlers and reduces its lines to the X of
            /// each separation and the height of each interval.
            /// </summary>
            public Chart() : base(true) { ApplicationName = "EcoStreet 2"; }
            public void ClickAt(int x, int y) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
            public void Drag(int x, int y, int toX, int toY)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, toX, toY, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, toX, toY, 0));
            }
            public int[] Separations { get { return SeparationLines.Select(l => l.StartPointOfLine.X).ToArray(); } }
            public int[] Heights { get { return IntervalLines.Select(l => l.HeightOfReducedIntenzity).ToArray(); } }
        }

        /// <summary>
        /// Each test starts from a fresh forced-midnight schedule with the named tool selected.
        /// </summary>
        static Chart tool(string name)
        {
            var chart = new Chart();
            chart.createNewForcedMidnightSchedule();
            return (Chart)switchTool(chart, name);
        }

        [Fact]
        public void AddEditAndDeleteChangeTheScheduleAndFixedLinesStay()
        {
            Chart chart = tool("add");
            Assert.True(chart.IsNewScheduletWithoutChanges);
            // A click at x 282 adds a line at 280, splitting 40–520 into 40–280 and 280–520, and
            // ends the new-schedule state.
            chart.ClickAt(282, 200);
            Assert.Equal(new[] { 40, 280, 520, 1000 }, chart.Separations);
            Assert.Equal(SideOfInterval.Left, chart.IntervalLines[1].SideOfInterval);
            Assert.False(chart.IsNewScheduletWithoutChanges);

            chart = (Chart)switchTool(chart, "edit");
            // Dragging interval 1 down to y 185 sets its height to 185 − 35 = 150, or 50 %.
            chart.Drag(300, 100, 300, 185);
            Assert.Equal(new[] { 0, 150, 0 }, chart.Heights);
            // The added line moves from 280 to 400, but the midnight line at 520 stays put;
            // interval 1 then starts one pixel right of its line, at 401.
            chart.Drag(280, 100, 400, 100);
            chart.Drag(520, 100, 600, 100);
            Assert.Equal(new[] { 40, 400, 520, 1000 }, chart.Separations);
            Assert.Equal(new Point(401, 35), chart.IntervalLines[1].StartPointOfLine);

            chart = (Chart)switchTool(chart, "remove");
            // The click at 520 removes nothing; the one at 400 removes the added line, and
            // interval 0 then reaches 519, one pixel short of 520.
            chart.ClickAt(520, 100);
            chart.ClickAt(400, 100);
            Assert.Equal(new[] { 40, 520, 1000 }, chart.Separations);
            Assert.Equal(new Point(519, 35), chart.IntervalLines[0].EndPointOfLine);
        }

        /// <summary>
        /// Exactly one tool property ends up true; any other name clears all three.
        /// </summary>
        static GraphPanel switchTool(GraphPanel chart, string name)
        {
            chart.AddSeparationLineRadioButtonChecked = name == "add";
            chart.EditIntervalsRadioButtonChecked = name == "edit";
            chart.RemoveSeparationLineRadioButtonChecked = name == "remove";
            return chart;
        }

        [Fact]
        public void LevelBelowTheLampTypesMinimumIsRefusedButOffIsAllowed()
        {
            Chart chart = tool("edit");
            // Restriction 4 sets the lamp type's minimum at height 150, or 50 %: a drag to y 250
            // (height 215) stops at 150, while a drag to 335 (height 300) is let through as off.
            // Reapplying the restriction pulls an existing 240 back to 150.
            chart.restrictionOfIntenzityComboBox_SelectedIndexChanged(4, true);
            chart.Drag(100, 100, 100, 250);
            Assert.Equal(150, chart.Heights[0]);
            chart.Drag(100, 100, 100, 335);
            Assert.Equal(300, chart.Heights[0]);
            chart.IntervalLines[1].HeightOfReducedIntenzity = 240;
            chart.restrictionOfIntenzityComboBox_SelectedIndexChanged(4, true);
            Assert.Equal(150, chart.Heights[1]);
        }

        [Fact]
        public void PowerTypedIntoTheTableAndCommittedWithEnterSetsTheLevel()
        {
            using (var form = new EcoStreetForm(new string[0]))
            {
                form.Show();
                var chart = Reflect.Field<GraphPanel>(form, "graphPanel");
                var table = Reflect.Field<DataGridView>(chart, "intervalTable");
                // Row 3 holds the powers; typing 70 % and pressing Enter gives interval 0 a height
                // of (100 − 70) × 3 = 90 and keeps the cell's text.
                table.CurrentCell = table.Rows[3].Cells[0];
                table.BeginEdit(true);
                table.EditingControl.Text = "70";
                Reflect.Call(table, "ProcessDialogKey", Keys.Enter);
                Application.DoEvents();

                Assert.Equal(90, chart.IntervalLines[0].HeightOfReducedIntenzity);
                Assert.Equal("70", table.Rows[3].Cells[0].Value);
                Assert.False(chart.IsNewScheduletWithoutChanges);
            }
        }

        [Fact]
        public void TableTimesFollowTheMidnightOffsetInForce()
        {
            using (var form = new EcoStreetForm(new string[0]))
            {
                Reflect.Call(form, "newScheduleForForcedMidnight", null, EventArgs.Empty);
                // Offset 30 shifts the table's times by half an hour, so the evening interval
                // reads 16:30 - 00:30.
                Reflect.Field<NumericUpDown>(form, "offsetOfMidnightNumericUpDown").Value = 30;

                var table = Reflect.Field<DataGridView>(Reflect.Field<GraphPanel>(form, "graphPanel"), "intervalTable");
                Assert.Equal("16:30 - 00:30", table.Rows[4].Cells[0].Value);
                Assert.Equal("00:30 - 08:30", table.Rows[4].Cells[1].Value);
            }
        }

        [Fact]
        public void IntervalsForSendingAreMinutesAndPercentLeftToRight()
        {
            var chart = new Chart();
            chart.createNewFixedControlSchedule();
            // Separations at 40, 310, 730 and 1000 give 270, 420 and 270 minutes; heights 0, 120
            // and 300 give 100, 100 − 120 / 3 = 60 and 0 %.
            chart.makePredefinedSchedule(
                new List<IntervalLine> { new IntervalLine(new Point(41, 35), new Point(309, 35), 0, SideOfInterval.None),
                    new IntervalLine(new Point(311, 35), new Point(729, 35), 120, SideOfInterval.None),
                    new IntervalLine(new Point(731, 35), new Point(999, 35), 300, SideOfInterval.None) },
                new List<Line> { new Line(new Point(40, 35), new Point(40, 335)), new Line(new Point(310, 35), new Point(310, 335)),
                    new Line(new Point(730, 35), new Point(730, 335)), new Line(new Point(1000, 35), new Point(1000, 335)) });
            Assert.True(chart.IsNewScheduletWithoutChanges);
            List<Interval> intervals = chart.getIntervalsForSendingToPanther();
            Assert.Equal(new[] { 270, 420, 270 }, intervals.Select(i => i.Length).ToArray());
            Assert.Equal(new[] { 100, 60, 0 }, intervals.Select(i => i.Intenzity).ToArray());
        }

        [Fact]
        public void SavedScheduleOpensAndDrawsWithItsLines()
        {
            Chart chart = tool("add");
            // The click at 700 adds a line the saved file must keep; after deserializing,
            // openSchedule rebuilds the lines and restores the forced-midnight choice.
            chart.ClickAt(700, 100);
            string file = Path.GetTempFileName();
            new Serializer("English", "EcoStreet 2").serializeSchedule(file, chart.Schedule);

            var opened = new Chart();
            opened.Schedule = new Serializer("English", "EcoStreet 2").deSerializeSchedule(file);
            opened.openSchedule();
            Assert.True(opened.ForcedMidnightRadioButtonChecked);
            Assert.Equal(new[] { 40, 520, 700, 1000 }, opened.Separations);
            // Drawing into a bitmap runs the paint code over the opened lines; the test passes as
            // long as this does not throw.
            opened.Size = new Size(1100, 500);
            using (var bitmap = new Bitmap(1100, 500))
                opened.DrawToBitmap(bitmap, new Rectangle(0, 0, 1100, 500));
        }
    }
}
