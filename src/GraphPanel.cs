/*
 * Draws an editable lighting schedule on a scrolling panel and keeps it in step with a Schedule
 * object and a grid of interval values under the chart. Mouse handlers add, remove or drag
 * separation lines, or set an interval's level, according to which tool flag is set; the grid's
 * power row can also be typed into. Every change goes through scheduleChanged, which sets the
 * unchanged-schedule flag, rebuilds the grid and repaints. The lamp type sets a minimum power that
 * every level other than off must meet. A simulation line, moved by calls from outside, gives the
 * level under it as a percentage or a DALI code and can show a floating loading box beside it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EcoStreet
{
    /// <summary>
    /// The schedule chart. Coordinates are panel pixels and are stored in schedule files as they
    /// are: x 40..1000 is 16 hours at 1 px = 1 minute from the start hour (forced midnight: 16:00,
    /// midnight at x 520); y 35..335, where an interval's HeightOfReducedIntenzity 0..300 is its
    /// power 100..0 % at 3 px per %. Separation lines are sorted by x, the first at 40 and the last
    /// at 1000; interval i lies between separation lines i and i + 1.
    /// </summary>
    public class GraphPanel : Panel
    {
        #region Constants
        /// <summary>
        /// RIGHT - LEFT is 960 px, which is 960 minutes or 16 hours. MIDNIGHT lies 480 px after
        /// LEFT, so with the 16:00 base it falls at 00:00. BOTTOM - TOP is 300, which is 3 px for
        /// each percent.
        /// </summary>
        private const int LEFT = 40, RIGHT = 1000, TOP = 35, BOTTOM = 335, MIDNIGHT = 520;
        /// <summary>
        /// Checked only in addSeparationLine, which refuses a split once this many interval lines
        /// exist.
        /// </summary>
        private const int MAX_NUMBER_OF_INTERVALS = 12;
        // Separation lines snap to 5 minutes and keep intervals at least that long.
        private const int STEP = 5;
        /// <summary>
        /// Minimum power in % for each lamp-type index.
        /// restrictionOfIntenzityComboBox_SelectedIndexChanged picks this array or the next one,
        /// and an index outside the chosen array means no minimum.
        /// </summary>
        private static readonly int[] MINIMUM_PERCENT_BRILETOR = { 1, 3, 15, 35, 50 };
        private static readonly int[] MINIMUM_PERCENT_NON_BRILETOR = { 70, 50, 15 };
        #endregion

        #region Fields
        private readonly bool isBriletorVersionOfApplication;
        private readonly Languages languageClass;
        /// <summary>
        /// Passed to every Languages lookup. applyLanguage replaces it.
        /// </summary>
        private string language = "Slovak";
        private Schedule schedule = new Schedule();
        private bool fixedControlRadioButtonChecked = true, forcedMidnightRadioButtonChecked;
        /// <summary>
        /// Tool flags set separately by the host. If more than one is true, OnMouseDown gives add
        /// precedence over remove, and remove over edit.
        /// </summary>
        private bool addTool = true, editTool, removeTool;
        private bool isOpenedSimulationMode, isPrinting, isSimulationRunning, isSimulationPaused;
        /// <summary>
        /// Chart x of the red simulation line. It stays within LEFT..RIGHT because the timer step
        /// wraps it back to LEFT.
        /// </summary>
        private int simulationX = LEFT;
        /// <summary>
        /// Zero means no restriction: lowestAllowedHeight is then 300, so every height passes
        /// isAllowed.
        /// </summary>
        private int minimumPercent;
        // Minutes by which the forced-midnight times are shifted (the country's or a typed offset).
        private int countryTimeOffset;
        /// <summary>
        /// Set while code selects the start hour, so the combo box handler does not treat the
        /// selection as a user edit.
        /// </summary>
        private bool isSettingStartHour;
        // Edit tool: the separation line or the interval being dragged, or -1.
        private int draggedSeparationLine = -1, draggedInterval = -1;
        /// <summary>
        /// Saved on right-click, because the menu item's handler runs later and reads it then.
        /// </summary>
        private int separationLineForMenu = -1;
        private readonly ComboBox startHourComboBox = new ComboBox();
        private readonly DataGridView intervalTable = new DataGridView();
        private readonly ToolTip popUp = new ToolTip();
        private readonly ContextMenuStrip separationLineMenu = new ContextMenuStrip();
        /// <summary>
        /// Created on first use by showLoadingIconDuringSettingInterval. Hiding keeps it for reuse;
        /// disposePopUp destroys it.
        /// </summary>
        private Form loadingIcon;
        #endregion

        #region Constructor
        public GraphPanel(bool isBriletorVersionOfApplication)
        {
            this.isBriletorVersionOfApplication = isBriletorVersionOfApplication;
            languageClass = new Languages(isBriletorVersionOfApplication);
            DoubleBuffered = true;
            // The scroll area covers the chart and the grid below it, which starts at y 347 and is
            // 118 px tall.
            AutoScrollMinSize = new Size(RIGHT + 20, 480);

            startHourComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            startHourComboBox.Font = new Font("Tahoma", 8F);
            // Placed above the left edge of the chart, over the first time label.
            startHourComboBox.Bounds = new Rectangle(LEFT - 25, 4, 60, 21);
            for (int hour = 0; hour < 24; hour++)
                startHourComboBox.Items.Add(hour.ToString("00") + ":00");
            startHourComboBox.SelectedIndexChanged += startHourComboBox_SelectedIndexChanged;
            Controls.Add(startHourComboBox);

            intervalTable.Bounds = new Rectangle(0, BOTTOM + 12, RIGHT + 10, 118);
            intervalTable.AllowUserToAddRows = false;
            intervalTable.AllowUserToDeleteRows = false;
            intervalTable.AllowUserToResizeRows = false;
            intervalTable.ColumnHeadersVisible = false;
            intervalTable.RowHeadersWidth = 120;
            intervalTable.Font = new Font("Tahoma", 8F);
            intervalTable.BackgroundColor = Color.White;
            intervalTable.CellEndEdit += intervalTable_CellEndEdit;
            Controls.Add(intervalTable);

            // The lambda reads separationLineForMenu when the item is clicked, not when the menu
            // is built.
            separationLineMenu.Items.Add(languageClass.getRemoveSLMenuItemText(language), null, (s, e) => removeSeparationLine(separationLineForMenu));
            // Sets the menu text a second time and also builds the grid for the current schedule.
            applyLanguage(language);
        }
        #endregion

        #region Properties
        public Schedule Schedule
        {
            get { return schedule; }
            set { schedule = value; }
        }

        public List<Line> SeparationLines
        {
            get { return schedule.SepratationLines; }
            // A null list becomes an empty one, so intervalCount and the loops over these lists
            // never see null.
            set { schedule.SepratationLines = value ?? new List<Line>(); }
        }

        public List<IntervalLine> IntervalLines
        {
            get { return schedule.IntervalLines; }
            set { schedule.IntervalLines = value ?? new List<IntervalLine>(); }
        }

        public bool FixedControlRadioButtonChecked
        {
            get { return fixedControlRadioButtonChecked; }
            // The start hour only changes the clock in fixed-control mode (see clockAt), so the
            // combo box is shown only in that mode.
            set { fixedControlRadioButtonChecked = value; startHourComboBox.Visible = value; }
        }

        public bool ForcedMidnightRadioButtonChecked
        {
            get { return forcedMidnightRadioButtonChecked; }
            set { forcedMidnightRadioButtonChecked = value; }
        }

        public bool SwitchDim2ModeActive { get { return schedule.SwitchDim2ModeActive; } }
        public bool SwitchDim3ModeActive { get { return schedule.SwitchDim3ModeActive; } }
        public bool AddSeparationLineRadioButtonChecked { set { addTool = value; } }
        public bool EditIntervalsRadioButtonChecked { set { editTool = value; } }
        public bool RemoveSeparationLineRadioButtonChecked { set { removeTool = value; } }

        /// <summary>
        /// True while the schedule is unchanged since it was made new, opened, saved or chosen
        /// from the samples.
        /// </summary>
        public bool IsNewScheduletWithoutChanges { get; set; }
        public bool IsPrinting { set { isPrinting = value; } }
        public bool IsChangingLanguage { get; set; }
        public bool IsOpenedSimulationMode { set { isOpenedSimulationMode = value; } }
        public bool IsSendingDataToEcobox { get; set; }
        public bool IsUsingDali { get; set; }
        public int CountryTimeOffset
        {
            get { return countryTimeOffset; }
            // The grid's time row depends on the offset in forced-midnight mode, so it is rebuilt.
            set { countryTimeOffset = value; refreshTable(); }
        }
        public string ApplicationName { get; set; }
        public Communication Comm { get; set; }

        /// <summary>
        /// Level code under the simulation line: the power in %, or with DALI its arc power level
        /// (logarithmic, 1..254 for 0.1..100 %, 0 off).
        /// </summary>
        public int CodeForActualIntenzityInRealSimulation
        {
            get
            {
                // With no intervals at all, the code stays at 100 % (254 with DALI).
                int percent = 100;
                for (int i = 0; i < intervalCount; i++)
                    if (i == 0 || simulationX >= SeparationLines[i].StartPointOfLine.X)
                        percent = percentOf(IntervalLines[i].HeightOfReducedIntenzity);
                if (!IsUsingDali)
                    return percent;
                // 100 % gives 1 + 253/3 * 3 = 254. 1 % gives 1 + 84.33, which rounds to 85. 10 %
                // gives 1 + 168.67, which rounds to 170.
                return percent == 0 ? 0 : (int)Math.Round(1 + 253.0 / 3 * (Math.Log10(percent) + 1));
            }
        }
        #endregion

        #region Schedules
        public void createNewFixedControlSchedule()
        {
            // One interval from 16:00 to 08:00 at full power.
            createNew(true, false, false, false, new[] { LEFT, RIGHT }, new[] { 0 });
        }

        public void createNewForcedMidnightSchedule()
        {
            // Two full-power intervals split at the fixed midnight line; sideFor marks them Left
            // and Right.
            createNew(false, true, false, false, new[] { LEFT, MIDNIGHT, RIGHT }, new[] { 0, 0 });
        }

        public void createNewSwitchDim2Schedule()
        {
            // Full power until midnight, then height 150, which is 50 %.
            createNew(false, false, true, false, new[] { LEFT, MIDNIGHT, RIGHT }, new[] { 0, 150 });
        }

        public void createNewSwitchDim3Schedule()
        {
            // Full power from 16:00 to 21:20 (x 360), 50 % until 02:40 (x 680), then full power
            // again until 08:00.
            createNew(false, false, false, true, new[] { LEFT, 360, 680, RIGHT }, new[] { 0, 150, 0 });
        }

        /// <summary>
        /// separationXs needs exactly one more entry than heights. Interval i gets points at TOP
        /// that are 1 px inside its two separation lines; its level is held only in
        /// HeightOfReducedIntenzity.
        /// </summary>
        private void createNew(bool fixedControl, bool forcedMidnight, bool switchDim2, bool switchDim3, int[] separationXs, int[] heights)
        {
            var separationLines = new List<Line>();
            foreach (int x in separationXs)
                separationLines.Add(new Line(new Point(x, TOP), new Point(x, BOTTOM)));
            var intervalLines = new List<IntervalLine>();
            // heights[i] is the interval's height, and its side depends on which side of midnight
            // its left line lies.
            for (int i = 0; i < heights.Length; i++)
                intervalLines.Add(new IntervalLine(new Point(separationXs[i] + 1, TOP), new Point(separationXs[i + 1] - 1, TOP),
                    heights[i], sideFor(forcedMidnight, separationXs[i])));
            // The new schedule keeps the lamp type, country offset and country index of the one it
            // replaces, and its start hour is reset to 16:00.
            Schedule previous = schedule;
            schedule = new Schedule(separationLines, intervalLines, language, fixedControl, forcedMidnight, switchDim2, switchDim3,
                previous.IndexOfSelectedTypeLamp, "16:00", 0, 0);
            schedule.CountryOffset = previous.CountryOffset;
            schedule.IndexOfCountry = previous.IndexOfCountry;
            FixedControlRadioButtonChecked = fixedControl;
            forcedMidnightRadioButtonChecked = forcedMidnight;
            setStartHourForComboBox();
            // A new schedule counts as unchanged.
            scheduleChanged(false);
        }

        /// <summary>
        /// Replaces the lines of the schedule just made new with a sample's.
        /// </summary>
        public void makePredefinedSchedule(List<IntervalLine> intervalLines, List<Line> separationLines)
        {
            // Marks the sample as unchanged. The lines are taken as given; their order and count
            // are not checked.
            IntervalLines = intervalLines;
            SeparationLines = separationLines;
            scheduleChanged(false);
        }

        /// <summary>
        /// Takes the mode and lines of the Schedule just assigned.
        /// </summary>
        public void openSchedule()
        {
            FixedControlRadioButtonChecked = schedule.FixedControlModeActive;
            forcedMidnightRadioButtonChecked = schedule.ForcedMidnightModeActive;
            // Assigning the schedule's own lists back through the setters replaces missing lists
            // with empty ones.
            IntervalLines = schedule.IntervalLines;
            SeparationLines = schedule.SepratationLines;
            // Schedules stored without a start hour get the same 16:00 default that new schedules
            // get.
            if (schedule.StartHour == null)
                schedule.StartHour = "16:00";
            setStartHourForComboBox();
            scheduleChanged(false);
        }

        public void createScheduleForSaving()
        {
            // Copies the panel's language, mode and offset into the schedule and counts it as
            // unchanged from here on.
            schedule.Language = language;
            schedule.FixedControlModeActive = fixedControlRadioButtonChecked;
            schedule.ForcedMidnightModeActive = forcedMidnightRadioButtonChecked;
            schedule.CountryOffset = CountryTimeOffset;
            IsNewScheduletWithoutChanges = true;
        }

        public Schedule getScheduleForSavingHistory(string scheduleName, int lampId)
        {
            // A new Schedule holding the current lines, name, lamp id and the current time.
            // Country offset and index are not constructor arguments, so they are copied
            // afterwards.
            Schedule snapshot = new Schedule(SeparationLines, IntervalLines, language, schedule.FixedControlModeActive,
                schedule.ForcedMidnightModeActive, schedule.SwitchDim2ModeActive, schedule.SwitchDim3ModeActive,
                schedule.IndexOfSelectedTypeLamp, schedule.StartHour, scheduleName, lampId, DateTime.Now,
                schedule.AdaptivityBeforeMidnight, schedule.AdaptivityAfterMidnight);
            snapshot.CountryOffset = schedule.CountryOffset;
            snapshot.IndexOfCountry = schedule.IndexOfCountry;
            return snapshot;
        }

        /// <summary>
        /// One interval per interval line, left to right: its length in minutes and power in %.
        /// </summary>
        public List<Interval> getIntervalsForSendingToPanther()
        {
            var intervals = new List<Interval>();
            // Lengths are in minutes because 1 px is 1 minute. The default forced-midnight
            // schedule gives 480 min at 100 % and 480 min at 100 %.
            for (int i = 0; i < intervalCount; i++)
                intervals.Add(new Interval(SeparationLines[i + 1].StartPointOfLine.X - SeparationLines[i].StartPointOfLine.X,
                    percentOf(IntervalLines[i].HeightOfReducedIntenzity)));
            return intervals;
        }

        public void setStartHourForComboBox()
        {
            // Keeps the SelectedIndexChanged handler from marking the schedule as changed.
            isSettingStartHour = true;
            int index = startHourComboBox.Items.IndexOf(schedule.StartHour ?? "16:00");
            // A start hour not in the 00:00..23:00 list is appended and selected, because Add
            // returns the new index. A null start hour selects 16:00.
            startHourComboBox.SelectedIndex = index >= 0 ? index : startHourComboBox.Items.Add(schedule.StartHour);
            isSettingStartHour = false;
        }

        public void adaptivityBeforeMidnightChanged(int percent)
        {
            // The unchanged flag is cleared only when the value really differs.
            if (schedule.AdaptivityBeforeMidnight != percent)
            {
                schedule.AdaptivityBeforeMidnight = percent;
                IsNewScheduletWithoutChanges = false;
            }
        }

        public void adaptivityAfterMidnightChanged(int percent)
        {
            if (schedule.AdaptivityAfterMidnight != percent)
            {
                schedule.AdaptivityAfterMidnight = percent;
                IsNewScheduletWithoutChanges = false;
            }
        }

        /// <summary>
        /// Sets the lamp type: levels below its minimum power (other than off) are raised to it.
        /// </summary>
        public void restrictionOfIntenzityComboBox_SelectedIndexChanged(int selectedIndex, bool isBriletorVersionOfApplication)
        {
            // The method's parameter, not the field, picks the minimum table.
            int[] minimums = isBriletorVersionOfApplication ? MINIMUM_PERCENT_BRILETOR : MINIMUM_PERCENT_NON_BRILETOR;
            minimumPercent = selectedIndex >= 0 && selectedIndex < minimums.Length ? minimums[selectedIndex] : 0;
            schedule.IndexOfSelectedTypeLamp = selectedIndex;
            // Raises each level that lies between off and the new minimum up to the minimum; off
            // (height 300) stays off. With a minimum of 15, height 270 (10 %) becomes 255 (15 %).
            foreach (IntervalLine line in IntervalLines)
                if (!isAllowed(line.HeightOfReducedIntenzity))
                    line.HeightOfReducedIntenzity = lowestAllowedHeight();
            // A lamp type that is applied again during a language switch does not count as a user
            // edit.
            if (!IsChangingLanguage)
                IsNewScheduletWithoutChanges = false;
            refresh();
        }

        public void applyLanguage(string language)
        {
            this.language = language;
            schedule.Language = language;
            // refresh then rebuilds the grid's row headers in the new language.
            separationLineMenu.Items[0].Text = languageClass.getRemoveSLMenuItemText(language);
            refresh();
        }
        #endregion

        #region Simulation
        public void startSimulation(int stepOfPlaying)
        {
            // The line always starts from the left edge of the chart.
            simulationX = LEFT;
            isSimulationRunning = true;
            isSimulationPaused = false;
            Invalidate();
        }

        public void simulationTimer_Tick(int stepOfPlaying)
        {
            // With a step of 7 from x 995 the line passes RIGHT at 1002 and restarts at LEFT, not
            // at 2 px past it.
            simulationX += stepOfPlaying;
            if (simulationX > RIGHT)
                simulationX = LEFT;
            Invalidate();
        }

        public void playPauseSimulationButton()
        {
            // Pausing leaves the line in place and unblocks editing (see isEditingBlocked).
            isSimulationPaused = !isSimulationPaused;
        }

        public void stopSimulation()
        {
            isSimulationRunning = false;
            isSimulationPaused = false;
            simulationX = LEFT;
            // Stopping also removes any loading box that was shown during sending.
            hideLoadingIconDuringSettingInterval();
            Invalidate();
        }

        public void showLoadingIconDuringSettingInterval()
        {
            Form owner = FindForm();
            // Shown only over a visible form, because it is an owned window placed in screen
            // coordinates.
            if (owner == null || !owner.Visible)
                return;
            // The label is named "text" so that later calls can find it by name in Controls.
            if (loadingIcon == null || loadingIcon.IsDisposed)
            {
                loadingIcon = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Size = new Size(300, 40), BackColor = Color.White };
                loadingIcon.Controls.Add(new PictureBox { Image = Properties.Resources.loader32_3, Bounds = new Rectangle(4, 4, 32, 32) });
                loadingIcon.Controls.Add(new Label { Name = "text", Bounds = new Rectangle(40, 4, 256, 32), Font = new Font("Tahoma", 8F) });
                loadingIcon.Owner = owner;
            }
            // Shows the overheating message only while Comm reports it; otherwise the label is
            // empty.
            loadingIcon.Controls["text"].Text = Comm != null && Comm.IsPanterOverheated ? languageClass.getMessageForOverheatingPanter(language) : "";
            // Placed just right of and below the top of the simulation line, converted to screen
            // coordinates.
            loadingIcon.Location = PointToScreen(new Point(simulationX + 8, TOP + 8));
            if (!loadingIcon.Visible)
                loadingIcon.Show();
        }

        public void hideLoadingIconDuringSettingInterval()
        {
            if (loadingIcon != null && !loadingIcon.IsDisposed)
                loadingIcon.Hide();
        }

        public void disposePopUp()
        {
            // Nulling the field makes the next show build a new box.
            if (loadingIcon != null)
                loadingIcon.Dispose();
            loadingIcon = null;
            popUp.Hide(this);
        }
        #endregion

        #region Editing
        private bool isEditingBlocked
        {
            // Editing is allowed while a simulation is paused, but not while it runs or while data
            // is being sent.
            get { return IsSendingDataToEcobox || (isSimulationRunning && !isSimulationPaused); }
        }

        private bool isFixedSeparationLine(int index)
        {
            int x = SeparationLines[index].StartPointOfLine.X;
            // The first and last lines, and the midnight line in forced-midnight mode, cannot be
            // dragged, removed or given the context menu.
            return index == 0 || index == SeparationLines.Count - 1 || (forcedMidnightRadioButtonChecked && x == MIDNIGHT);
        }

        /// <summary>Intervals that have a separation line on both sides.</summary>
        private int intervalCount
        {
            // Lists loaded from outside may differ in length, so only intervals that have a
            // separation line on each side are drawn, tabled or sent.
            get { return Math.Min(IntervalLines.Count, SeparationLines.Count - 1); }
        }

        private int separationLineAt(int x)
        {
            for (int i = 0; i < SeparationLines.Count; i++)
                if (Math.Abs(SeparationLines[i].StartPointOfLine.X - x) <= 3)
                    return i;
            return -1;
        }

        private int intervalAt(int x)
        {
            // The bounds are strict, so an x exactly on a separation line belongs to no interval.
            for (int i = 0; i < intervalCount; i++)
                if (x > SeparationLines[i].StartPointOfLine.X && x < SeparationLines[i + 1].StartPointOfLine.X)
                    return i;
            return -1;
        }

        private static int snap(int x)
        {
            // Rounds to the nearest 5 px from LEFT: 83 becomes 85 and 52 becomes 50. Integer input
            // never makes a .5 quotient, so Math.Round's tie rule never applies.
            return LEFT + (int)Math.Round((x - LEFT) / (double)STEP) * STEP;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Turns the mouse position into chart coordinates, so hit tests match the stored
            // points whatever the scroll.
            Point p = chartPoint(e.Location);
            // Clicks up to 5 px above or below the chart are still accepted, which lets a level be
            // set right at 100 % or 0 %.
            if (isEditingBlocked || p.Y < TOP - 5 || p.Y > BOTTOM + 5)
                return;
            int line = separationLineAt(p.X);
            // A right-click never uses a tool; it only opens the remove menu on a line that may be
            // removed.
            if (e.Button == MouseButtons.Right)
            {
                if (line >= 0 && !isFixedSeparationLine(line))
                {
                    separationLineForMenu = line;
                    separationLineMenu.Show(this, e.Location);
                }
                return;
            }
            if (addTool)
                addSeparationLine(p.X);
            else if (removeTool)
            {
                if (line >= 0)
                    removeSeparationLine(line);
            }
            else if (editTool)
            {
                // In the edit tool a movable line takes precedence. Otherwise the click picks the
                // interval under it and sets its level at once, and the drag continues in
                // OnMouseMove.
                if (line >= 0 && !isFixedSeparationLine(line))
                    draggedSeparationLine = line;
                else
                {
                    draggedInterval = intervalAt(p.X);
                    moveLevel(p.Y);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point p = chartPoint(e.Location);
            // Only drags started in OnMouseDown continue here.
            if (draggedSeparationLine >= 0)
                moveSeparationLine(draggedSeparationLine, p.X);
            else if (draggedInterval >= 0)
                moveLevel(p.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            draggedSeparationLine = draggedInterval = -1;
        }

        private Point chartPoint(Point location)
        {
            // AutoScrollPosition is negative when scrolled: scrolled 100 px right it is -100, so a
            // click at 50 maps to chart x 150.
            return new Point(location.X - AutoScrollPosition.X, location.Y - AutoScrollPosition.Y);
        }

        /// <summary>
        /// Splits the interval under x in two with the same level and side.
        /// </summary>
        private void addSeparationLine(int x)
        {
            // Snapping happens before the lookup, so a click at 41 snaps to 40, lands on a line
            // and adds nothing.
            x = snap(x);
            int i = intervalAt(x);
            // The new line must be at least STEP from both neighbours; the snapped grid keeps this
            // from failing just short of 5.
            if (i < 0 || x - SeparationLines[i].StartPointOfLine.X < STEP || SeparationLines[i + 1].StartPointOfLine.X - x < STEP)
                return;
            // The limit is checked only after the position is valid, so the message appears only
            // for a split that would otherwise be made.
            if (IntervalLines.Count >= MAX_NUMBER_OF_INTERVALS)
            {
                MessageBox.Show(languageClass.getMessageForMaximumNumberOfIntervalsText(language, MAX_NUMBER_OF_INTERVALS), ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            IntervalLine old = IntervalLines[i];
            // Inserting at i + 1 keeps the separation lines sorted and keeps interval i between
            // lines i and i + 1.
            SeparationLines.Insert(i + 1, new Line(new Point(x, TOP), new Point(x, BOTTOM)));
            // The right half copies the old end point, level and side; the old interval then ends
            // 1 px before the new line.
            IntervalLines.Insert(i + 1, new IntervalLine(new Point(x + 1, TOP), old.EndPointOfLine, old.HeightOfReducedIntenzity, old.SideOfInterval));
            old.EndPointOfLine = new Point(x - 1, TOP);
            scheduleChanged(true);
        }

        /// <summary>
        /// Removes an inner separation line; the interval on its left takes the merged length.
        /// </summary>
        private void removeSeparationLine(int line)
        {
            // Fixed lines include the first and the last, so line - 1 and line are valid interval
            // indexes. The editing check matters because the context menu item can be clicked
            // after the menu opened.
            if (line < 0 || line >= SeparationLines.Count || isFixedSeparationLine(line) || isEditingBlocked)
                return;
            IntervalLines[line - 1].EndPointOfLine = IntervalLines[line].EndPointOfLine;
            IntervalLines.RemoveAt(line);
            SeparationLines.RemoveAt(line);
            scheduleChanged(true);
        }

        private void moveSeparationLine(int line, int x)
        {
            // Only movable lines get here, so both neighbours exist. The line stays at least STEP
            // from each, so it cannot cross a neighbour or the midnight line.
            int min = SeparationLines[line - 1].StartPointOfLine.X + STEP, max = SeparationLines[line + 1].StartPointOfLine.X - STEP;
            x = Math.Max(min, Math.Min(max, snap(x)));
            // An unchanged position returns early, so holding the mouse still does not mark the
            // schedule as changed.
            if (x == SeparationLines[line].StartPointOfLine.X)
                return;
            // A new Line replaces the old one, and the two intervals beside it are trimmed to stay
            // 1 px clear of it.
            SeparationLines[line] = new Line(new Point(x, TOP), new Point(x, BOTTOM));
            IntervalLines[line - 1].EndPointOfLine = new Point(x - 1, TOP);
            IntervalLines[line].StartPointOfLine = new Point(x + 1, TOP);
            scheduleChanged(true);
        }

        private void moveLevel(int y)
        {
            if (draggedInterval < 0)
                return;
            // Integer division drops to a multiple of 3 below: y 100 gives 65 / 3 * 3 = 63, which
            // is 79 %. y 31 gives -3, clamped to 0. Heights range from 0 to 300.
            int height = Math.Max(0, Math.Min(BOTTOM - TOP, (y - TOP) / 3 * 3));
            // A level below the minimum but not off is replaced by the minimum, with a tooltip for
            // 2 s.
            if (!isAllowed(height))
            {
                string[] message = languageClass.getMessageForShowPopUpForRestrictionOfIntenzity(language);
                if (FindForm() != null)
                    popUp.Show(message[0] + Environment.NewLine + message[1], this, PointToClient(Cursor.Position).X + 12, y, 2000);
                height = lowestAllowedHeight();
            }
            // An unchanged height returns early, so repeated mouse moves do not mark the schedule
            // as changed.
            if (height == IntervalLines[draggedInterval].HeightOfReducedIntenzity)
                return;
            IntervalLines[draggedInterval].HeightOfReducedIntenzity = height;
            scheduleChanged(true);
        }

        private bool isAllowed(int height)
        {
            // Allowed heights are the minimum power or more (height at most 3 * (100 - minimum)),
            // or exactly off at 300 or beyond.
            return height <= lowestAllowedHeight() || height >= BOTTOM - TOP;
        }

        private int lowestAllowedHeight()
        {
            return 3 * (100 - minimumPercent);
        }

        private static int percentOf(int height)
        {
            // Height 150 gives 50 %, 100 gives 100 - 33 = 67 %, and 300 gives 0 %.
            return 100 - (int)Math.Round(height / 3.0);
        }

        private void startHourComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selections made by setStartHourForComboBox.
            if (isSettingStartHour || startHourComboBox.SelectedItem == null)
                return;
            schedule.StartHour = (string)startHourComboBox.SelectedItem;
            scheduleChanged(true);
        }

        /// <summary>
        /// The power row takes a whole percentage that the lamp type allows.
        /// </summary>
        private void intervalTable_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only row 3 (power) is editable, and its column index is the interval index.
            object value = intervalTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            int percent;
            string[] message = null;
            // Text that is not a whole number from 0 to 100, or a power below the minimum other
            // than 0, is refused with a message. A valid value while editing is blocked is refused
            // silently. Otherwise 40 % is stored as height 3 * 60 = 180.
            if (!int.TryParse(Convert.ToString(value), out percent) || percent < 0 || percent > 100)
                message = languageClass.getMessageForShowPopUpForWrongInputIntoTable(language);
            else if (percent != 0 && percent < minimumPercent)
                message = languageClass.getMessageForShowPopUpForRestrictionOfIntenzityForTable(language, minimumPercent);
            else if (!isEditingBlocked)
            {
                // The grid is still ending its edit (Enter moves on to the next cell): the table is
                // rebuilt after that, as for a refused value.
                IntervalLines[e.ColumnIndex].HeightOfReducedIntenzity = 3 * (100 - percent);
                BeginInvoke(new MethodInvoker(() => scheduleChanged(true)));
                return;
            }
            if (message != null)
                popUp.Show(string.Join(Environment.NewLine, message), intervalTable, 10, 10, 3000);
            // Rebuilding from the schedule puts the previous value back in place of a refused
            // entry.
            BeginInvoke(new MethodInvoker(refreshTable));
        }

        private void scheduleChanged(bool byUser)
        {
            // Edits by the user clear the unchanged flag; new, opened and sample schedules set it.
            IsNewScheduletWithoutChanges = !byUser;
            refresh();
        }

        private void refresh()
        {
            refreshTable();
            Invalidate();
        }
        #endregion

        #region Drawing
        private string clockAt(int x)
        {
            TimeSpan start;
            // Fixed control counts minutes from the chosen start hour: start 18:00 at x 100 gives
            // 19:00. DateTime wraps past midnight, and only HH:mm is shown.
            if (fixedControlRadioButtonChecked && TimeSpan.TryParse(schedule.StartHour, out start))
                return DateTime.Today.Add(start).AddMinutes(x - LEFT).ToString("HH:mm");
            // Other modes count from 16:00. Only forced midnight adds the offset: an offset of 30
            // at x 520 gives 00:30.
            int offset = forcedMidnightRadioButtonChecked ? CountryTimeOffset : 0;
            return DateTime.Today.AddHours(16).AddMinutes(x - LEFT + offset).ToString("HH:mm");
        }

        private void refreshTable()
        {
            int count = intervalCount;
            // The whole grid is rebuilt from the schedule on every change.
            intervalTable.Columns.Clear();
            for (int i = 0; i < count; i++)
            {
                intervalTable.Columns.Add("c" + i, "");
                intervalTable.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Splits the width left after the row headers evenly, with at least 60 px per
                // column: 2 intervals get (1010 - 124) / 2 = 443.
                intervalTable.Columns[i].Width = Math.Max(60, (intervalTable.Width - intervalTable.RowHeadersWidth - 4) / Math.Max(1, count));
            }
            // With no intervals the grid stays empty and no rows are added.
            if (count <= 0)
                return;
            string[] headers = { languageClass.getRow0HeaderText(language), languageClass.getRow1HeaderText(language),
                languageClass.getRow2HeaderText(language), languageClass.getRow3HeaderText(language), languageClass.getRow4HeaderText(language) };
            for (int row = 0; row < headers.Length; row++)
            {
                intervalTable.Rows.Add();
                intervalTable.Rows[row].HeaderCell.Value = headers[row];
                // Rows are number, length in minutes, reduction %, power % and time range; only
                // power is editable.
                intervalTable.Rows[row].ReadOnly = row != 3;
            }
            for (int i = 0; i < count; i++)
            {
                int from = SeparationLines[i].StartPointOfLine.X, to = SeparationLines[i + 1].StartPointOfLine.X;
                int percent = percentOf(IntervalLines[i].HeightOfReducedIntenzity);
                intervalTable.Rows[0].Cells[i].Value = (i + 1).ToString();
                intervalTable.Rows[1].Cells[i].Value = (to - from).ToString();
                intervalTable.Rows[2].Cells[i].Value = (100 - percent).ToString();
                intervalTable.Rows[3].Cells[i].Value = percent.ToString();
                intervalTable.Rows[4].Cells[i].Value = clockAt(from) + " - " + clockAt(to);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Shifts all drawing by the scroll position, the reverse of chartPoint, so the stored
            // coordinates are drawn as they are.
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            g.SmoothingMode = SmoothingMode.HighQuality;
            // When printing, the background is white and the simulation line is left out.
            if (isPrinting)
                g.Clear(Color.White);
            using (Font font = new Font("Tahoma", 7.5F))
            using (Pen grid = new Pen(Color.FromArgb(90, Color.Gray)) { DashStyle = DashStyle.Dot })
            {
                g.FillRectangle(Brushes.White, LEFT, TOP, RIGHT - LEFT, BOTTOM - TOP);
                // One line every 10 %, 30 px apart, with 0 % on the bottom edge.
                for (int percent = 0; percent <= 100; percent += 10)
                {
                    int y = BOTTOM - 3 * percent;
                    g.DrawLine(grid, LEFT, y, RIGHT, y);
                    g.DrawString(percent + "%", font, Brushes.Black, 2, y - 6);
                }
                // 60 px is one hour, so each vertical line is labelled with the clock time at that
                // x.
                for (int x = LEFT; x <= RIGHT; x += 60)
                {
                    g.DrawLine(grid, x, TOP, x, BOTTOM);
                    g.DrawString(clockAt(x), font, Brushes.Black, x - 14, BOTTOM + 1);
                }
                // Hatches the band of levels between off and the minimum. With a minimum of 15 it
                // spans y 291..334, leaving the off level at the bottom edge clear.
                if (minimumPercent > 0)
                    using (Brush forbidden = new HatchBrush(HatchStyle.BackwardDiagonal, Color.FromArgb(120, Color.Red), Color.Transparent))
                        g.FillRectangle(forbidden, LEFT, TOP + lowestAllowedHeight() + 1, RIGHT - LEFT, BOTTOM - TOP - lowestAllowedHeight() - 2);
                for (int i = 0; i < intervalCount; i++)
                {
                    IntervalLine line = IntervalLines[i];
                    int from = SeparationLines[i].StartPointOfLine.X, to = SeparationLines[i + 1].StartPointOfLine.X;
                    // The level is drawn TOP + height down, and the interval is filled from there
                    // to BOTTOM.
                    int y = TOP + line.HeightOfReducedIntenzity;
                    // Left is before midnight and Right after it in forced-midnight mode; None is
                    // used in every other mode.
                    Color color = line.SideOfInterval == SideOfInterval.Left ? Color.SteelBlue
                        : line.SideOfInterval == SideOfInterval.Right ? Color.DarkOrange : Color.SeaGreen;
                    using (Brush fill = new SolidBrush(Color.FromArgb(70, color)))
                        g.FillRectangle(fill, from, y, to - from, BOTTOM - y);
                    using (Pen level = new Pen(color, 3))
                        g.DrawLine(level, from, y, to, y);
                }
                // Fixed lines are drawn thicker and black to show that they cannot be moved.
                for (int i = 0; i < SeparationLines.Count; i++)
                    using (Pen separation = new Pen(isFixedSeparationLine(i) ? Color.Black : Color.DimGray, isFixedSeparationLine(i) ? 2 : 1))
                        g.DrawLine(separation, SeparationLines[i].StartPointOfLine, SeparationLines[i].EndPointOfLine);
                g.DrawRectangle(Pens.Black, LEFT, TOP, RIGHT - LEFT, BOTTOM - TOP);
                // The simulation line reaches 5 px past the chart on both sides.
                if (isOpenedSimulationMode && !isPrinting)
                    using (Pen simulation = new Pen(Color.Red, 2))
                        g.DrawLine(simulation, simulationX, TOP - 5, simulationX, BOTTOM + 5);
            }
        }
        #endregion

        private static SideOfInterval sideFor(bool forcedMidnight, int x)
        {
            // Sides are used only in forced-midnight mode; a line at exactly MIDNIGHT starts a
            // Right interval.
            return !forcedMidnight ? SideOfInterval.None : x < MIDNIGHT ? SideOfInterval.Left : SideOfInterval.Right;
        }
    }
}
