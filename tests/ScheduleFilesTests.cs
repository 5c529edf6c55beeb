/*
 * Round-trips schedules and the register of schedules through Serializer files, and checks how the
 * register hands out free schedule ids. A helper builds a forced-midnight schedule with fixed line
 * positions, which the first two tests write to a temporary file and read back.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using EcoStreet;
using Xunit;

namespace EcoStreet.Tests
{
    public class ScheduleFilesTests
    {
        /// <summary>
        /// Separation lines stand at x = 40, 520 and 1000, each from y = 35 to 335; the two
        /// interval lines fill the gaps one pixel in from each side (41 to 519, 521 to 999), with
        /// heights 30 and 150.
        /// </summary>
        static Schedule forcedMidnightSchedule()
        {
            var separationLines = new List<Line> {
                new Line(new Point(40, 35), new Point(40, 335)),
                new Line(new Point(520, 35), new Point(520, 335)),
                new Line(new Point(1000, 35), new Point(1000, 335)) };
            var intervalLines = new List<IntervalLine> {
                new IntervalLine(new Point(41, 35), new Point(519, 35), 30, SideOfInterval.Left),
                new IntervalLine(new Point(521, 35), new Point(999, 35), 150, SideOfInterval.Right) };
            // The read-back test expects these arguments to return as forced-midnight on, fixed
            // control off, lamp index 2, start hour "18:00" and adaptivities 10 and 20.
            return new Schedule(separationLines, intervalLines, "English", false, true, false, false, 2, "18:00", 10, 20);
        }

        [Fact]
        public void SavedScheduleOpensBackWithItsLinesAndSettings()
        {
            string file = Path.GetTempFileName();
            var serializer = new Serializer("English", "EcoStreet 2");
            serializer.serializeSchedule(file, forcedMidnightSchedule());

            Schedule opened = serializer.deSerializeSchedule(file);

            // Positions are compared by the x of each start point only.
            Assert.Equal(new[] { 40, 520, 1000 }, opened.SepratationLines.ConvertAll(l => l.StartPointOfLine.X));
            Assert.Equal(new[] { SideOfInterval.Left, SideOfInterval.Right }, opened.IntervalLines.ConvertAll(l => l.SideOfInterval).ToArray());
            Assert.Equal(new[] { 30, 150 }, opened.IntervalLines.ConvertAll(l => l.HeightOfReducedIntenzity));
            Assert.True(opened.ForcedMidnightModeActive);
            Assert.False(opened.FixedControlModeActive);
            Assert.Equal(2, opened.IndexOfSelectedTypeLamp);
            Assert.Equal("18:00", opened.StartHour);
            Assert.Equal(10, opened.AdaptivityBeforeMidnight);
            Assert.Equal(20, opened.AdaptivityAfterMidnight);
        }

        [Fact]
        public void RegisterOfSchedulesIsSavedAndReadBack()
        {
            string file = Path.GetTempFileName();
            var evidence = new EvidenceOfSchedules();
            Schedule registered = forcedMidnightSchedule();
            registered.ScheduleId = 7;
            registered.ScheduleName = "Main street";
            evidence.ListOfRegisteredScheduled.Add(registered);
            evidence.MinimumPowrInputForSending = 40;
            var serializer = new Serializer("English", "EcoStreet 2");
            serializer.serializeEvidenceOfSchedules(file, evidence);

            EvidenceOfSchedules read = serializer.deSerializeEvidenceOfSchedules(file);

            // The id, name and minimum power input must survive a write and read of the whole
            // register.
            Assert.Equal(7, read.ListOfRegisteredScheduled[0].ScheduleId);
            Assert.Equal("Main street", read.ListOfRegisteredScheduled[0].ScheduleName);
            Assert.Equal(40, read.MinimumPowrInputForSending);
        }

        [Fact]
        public void FreeScheduleIdsSkipRegisteredOnesAndRemovalFreesThem()
        {
            var evidence = new EvidenceOfSchedules();
            foreach (int id in new[] { 1, 3 })
                evidence.ListOfRegisteredScheduled.Add(new Schedule { ScheduleId = id });

            // With ids 1 and 3 taken, the free list starts 2, 4, 5 and holds 253 ids, so the pool
            // has 255, the lowest being 1.
            Assert.Equal(new[] { 2, 4, 5 }, evidence.getAvailableSchedulesIDs().GetRange(0, 3));
            Assert.Equal(253, evidence.getAvailableSchedulesIDs().Count);

            evidence.removeScheduleFromEvidence(1);
            // After the removal, 1 is free again and comes first in the list.
            Assert.Equal(1, evidence.getAvailableSchedulesIDs()[0]);
        }
    }
}
