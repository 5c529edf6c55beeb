/*
 * Builds predefined schedules 3 to 5, switches the form into the two SwitchDim modes, and saves or
 * opens schedule files. Each toolbar handler first checks graphPanel.IsNewScheduletWithoutChanges;
 * if there are unsaved edits it asks Yes/No/Cancel. On Yes it sets a pending isCreating flag and
 * calls saveSchedule instead of building the new schedule itself. saveSchedule writes to the known
 * SaveFileName or falls back to saveScheduleAs, and once a file is written both run the builder
 * named by the first pending flag and clear that flag. The predefined builders read graphPanel's
 * mode radio state and pass interval and separation lines, in panel pixel coordinates, to
 * graphPanel.makePredefinedSchedule.
 */
using EcoStreet.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EcoStreet
{
    public partial class EcoStreetForm : Form
    {
        #region Predefined schedules
        /// <summary>
        /// Builds predefined schedule 3 for whichever of the two modes is selected; if neither
        /// radio button is checked, nothing happens. It has nine intervals whose values rise 0, 30,
        /// 75, 120 to 150 in the centre and fall back symmetrically. Vertical separators span y 35
        /// to 335 and x 40 to 1000. Each interval line sits at y 35, from one pixel right of its
        /// left separator to one pixel left of its right one; for example, separators 145 and 250
        /// give the interval 146 to 249.
        /// </summary>
        private void createPredefinedSchedule3()
        {
            //If actual mode is Fixed Control
            if (graphPanel.FixedControlRadioButtonChecked)
            {
                // Resets to a new Fixed Control schedule before the name, file name and lines
                // below are applied.
                createNewFixedControlSchedule();

                // The localized button caption doubles as the schedule name, and the window title
                // becomes "name - titleName".
                scheduleName = languageClass.getPredefinedSchedule3ButtonText(language);
                Text = scheduleName + " - " + titleName;
                chooseWhichTextForActualRunType();

                // Only the display FileName is set here, not SaveFileName. saveSchedule chooses
                // between writing directly and Save As from SaveFileName alone.
                graphPanel.Schedule.FileName = scheduleName;

                // In Fixed Control every interval carries SideOfInterval.None. Slots are 105 px
                // apart, except the middle slot from 460 to 580, which is 120 px wide.
                List<IntervalLine> intervalLines = new List<IntervalLine>();
                intervalLines.Add(new IntervalLine(new Point(41, 35), new Point(144, 35), 00, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(146, 35), new Point(249, 35), 30, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(251, 35), new Point(354, 35), 75, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(356, 35), new Point(459, 35), 120, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(461, 35), new Point(579, 35), 150, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(581, 35), new Point(684, 35), 120, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(686, 35), new Point(789, 35), 75, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(791, 35), new Point(894, 35), 30, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(896, 35), new Point(999, 35), 00, SideOfInterval.None));

                // Ten separators bound the nine intervals: one at each end (40 and 1000) and one
                // between each pair of neighbouring intervals. Keep both lists in step when
                // editing, so that each interval's x range sits one pixel inside a pair of
                // adjacent separators.
                List<Line> separationLines = new List<Line>();
                separationLines.Add(new Line(new Point(40, 35), new Point(40, 335)));
                separationLines.Add(new Line(new Point(145, 35), new Point(145, 335)));
                separationLines.Add(new Line(new Point(250, 35), new Point(250, 335)));
                separationLines.Add(new Line(new Point(355, 35), new Point(355, 335)));
                separationLines.Add(new Line(new Point(460, 35), new Point(460, 335)));
                separationLines.Add(new Line(new Point(580, 35), new Point(580, 335)));
                separationLines.Add(new Line(new Point(685, 35), new Point(685, 335)));
                separationLines.Add(new Line(new Point(790, 35), new Point(790, 335)));
                separationLines.Add(new Line(new Point(895, 35), new Point(895, 335)));
                separationLines.Add(new Line(new Point(1000, 35), new Point(1000, 335)));

                graphPanel.makePredefinedSchedule(intervalLines, separationLines);

                // The combo index is set before the flag is set to true. Whatever
                // SelectedIndexChanged does, the fresh profile therefore ends up marked as
                // unchanged. In the Briletor build neither line runs, so the flag keeps whatever
                // the calls above left.
                if (!isBriletorVersionOfApplication)
                {
                    restrictionOfIntenzityComboBox.SelectedIndex = 1;
                    graphPanel.IsNewScheduletWithoutChanges = true;
                }
            }
            //If actual mode is Forced Midnight
            else if (graphPanel.ForcedMidnightRadioButtonChecked)
            {
                // Forced Midnight variant of the same profile. The values are identical, but the
                // 150 interval is split in two at x 520, the midpoint of 40 and 1000.
                createNewForcedMidnightSchedule();

                scheduleName = languageClass.getPredefinedSchedule3ButtonText(language);
                Text = scheduleName + " - " + titleName;
                chooseWhichTextForActualRunType();

                graphPanel.Schedule.FileName = scheduleName;

                List<IntervalLine> intervalLines = new List<IntervalLine>();
                // Intervals left of x 520 are tagged Left and those right of it Right. Both
                // halves, 461–519 and 521–579, keep the value 150, so the profile shape is
                // unchanged while the side tag switches at the split.
                intervalLines.Add(new IntervalLine(new Point(41, 35), new Point(144, 35), 00, SideOfInterval.Left));
                intervalLines.Add(new IntervalLine(new Point(146, 35), new Point(249, 35), 30, SideOfInterval.Left));
                intervalLines.Add(new IntervalLine(new Point(251, 35), new Point(354, 35), 75, SideOfInterval.Left));
                intervalLines.Add(new IntervalLine(new Point(356, 35), new Point(459, 35), 120, SideOfInterval.Left));
                intervalLines.Add(new IntervalLine(new Point(461, 35), new Point(519, 35), 150, SideOfInterval.Left));
                intervalLines.Add(new IntervalLine(new Point(521, 35), new Point(579, 35), 150, SideOfInterval.Right));
                intervalLines.Add(new IntervalLine(new Point(581, 35), new Point(684, 35), 120, SideOfInterval.Right));
                intervalLines.Add(new IntervalLine(new Point(686, 35), new Point(789, 35), 75, SideOfInterval.Right));
                intervalLines.Add(new IntervalLine(new Point(791, 35), new Point(894, 35), 30, SideOfInterval.Right));
                intervalLines.Add(new IntervalLine(new Point(896, 35), new Point(999, 35), 00, SideOfInterval.Right));

                // Eleven separators: the Fixed Control set plus 520, the split point.
                List<Line> separationLines = new List<Line>();
                separationLines.Add(new Line(new Point(40, 35), new Point(40, 335)));
                separationLines.Add(new Line(new Point(145, 35), new Point(145, 335)));
                separationLines.Add(new Line(new Point(250, 35), new Point(250, 335)));
                separationLines.Add(new Line(new Point(355, 35), new Point(355, 335)));
                separationLines.Add(new Line(new Point(460, 35), new Point(460, 335)));
                separationLines.Add(new Line(new Point(520, 35), new Point(520, 335)));
                separationLines.Add(new Line(new Point(580, 35), new Point(580, 335)));
                separationLines.Add(new Line(new Point(685, 35), new Point(685, 335)));
                separationLines.Add(new Line(new Point(790, 35), new Point(790, 335)));
                separationLines.Add(new Line(new Point(895, 35), new Point(895, 335)));
                separationLines.Add(new Line(new Point(1000, 35), new Point(1000, 335)));

                graphPanel.makePredefinedSchedule(intervalLines, separationLines);

                // Same order as in the Fixed Control branch: the combo index first, then the
                // unchanged flag.
                if (!isBriletorVersionOfApplication)
                {
                    restrictionOfIntenzityComboBox.SelectedIndex = 1;
                    graphPanel.IsNewScheduletWithoutChanges = true;
                }
            }
        }

        /// <summary>
        /// Guards against losing edits before replacing the graph with predefined schedule 4. Yes
        /// stores the request in isCreatingPredefinedSchedule4 and delegates to saveSchedule, which
        /// builds the schedule only after a file is written. No discards the edits and builds at
        /// once. Cancel leaves everything as it is.
        /// </summary>
        private void predefinedSchedule4Button_Click(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult answer = MessageBox.Show(this,
                                                      languageClass.getMessageForSavingSchedule(language),
                                                      applicationName, MessageBoxButtons.YesNoCancel,
                                                      MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    // The flag must be set before saveSchedule, because the build happens inside
                    // saveSchedule or saveScheduleAs and not here. The flag is cleared only in a
                    // branch that has written a file.
                    isCreatingPredefinedSchedule4 = true;
                    saveSchedule();
                }
                else if (answer == DialogResult.No)
                {
                    createPredefinedSchedule4();
                }
            }
            else
            {
                createPredefinedSchedule4();
            }
        }

        /// <summary>
        /// Builds predefined schedule 4: seven intervals with values 300, 0, 90, 150, 90, 0, 300,
        /// symmetric about the centre. The outer intervals are 208 px wide (41–249 and 791–999),
        /// the four inner ones 88 px, and the middle 150 interval 178 px (431–609).
        /// </summary>
        private void createPredefinedSchedule4()
        {
            //If actual mode is Fixed Control
            if (graphPanel.FixedControlRadioButtonChecked)
            {
                createNewFixedControlSchedule();

                scheduleName = languageClass.getPredefinedSchedule4ButtonText(language);
                Text = scheduleName + " - " + titleName;
                chooseWhichTextForActualRunType();

                graphPanel.Schedule.FileName = scheduleName;

                List<IntervalLine> intervalLines = new List<IntervalLine>();
                intervalLines.Add(new IntervalLine(new Point(41, 35), new Point(249, 35), 300, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(251, 35), new Point(339, 35), 00, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(341, 35), new Point(429, 35), 90, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(431, 35), new Point(609, 35), 150, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(611, 35), new Point(699, 35), 90, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(701, 35), new Point(789, 35), 00, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(791, 35), new Point(999, 35), 300, SideOfInterval.None));

                // Eight separators: the two ends plus six inner borders.
                List<Line> separationLines = new List<Line>();
                separationLines.Add(new Line(new Point(40, 35), new Point(40, 335)));
                separationLines.Add(new Line(new Point(250, 35), new Point(250, 335)));
                separationLines.Add(new Line(new Point(340, 35), new Point(340, 335)));
                separationLines.Add(new Line(new Point(430, 35), new Point(430, 335)));
                separationLines.Add(new Line(new Point(610, 35), new Point(610, 335)));
                separationLines.Add(new Line(new Point(700, 35), new Point(700, 335)));
                separationLines.Add(new Line(new Point(790, 35), new Point(790, 335)));
                separationLines.Add(new Line(new Point(1000, 35), new Point(1000, 335)));

                graphPanel.makePredefinedSchedule(intervalLines, separationLines);

                if (!isBriletorVersionOfApplication)
                {
                    restrictionOfIntenzityComboBox.SelectedIndex = 1;
                    graphPanel.IsNewScheduletWithoutChanges = true;
                }
            }
            //If actual mode is Forced Midnight
            else if (graphPanel.ForcedMidnightRadioButtonChecked)
            {
                createNewForcedMidnightSchedule();

                scheduleName = languageClass.getPredefinedSchedule4ButtonText(language);
                Text = scheduleName + " - " + titleName;
                chooseWhichTextForActualRunType();

                graphPanel.Schedule.FileName = scheduleName;

                // Forced Midnight variant. The middle 150 interval splits at x 520 into 431–519
                // (Left) and 521–609 (Right), and a separator is added there. Every earlier
                // interval is Left and every later one Right.
                List<IntervalLine> intervalLines = new List<IntervalLine>();
                intervalLines.Add(new IntervalLine(new Point(41, 35), new Point(249, 35), 300, SideOfInterval.Left));
                intervalLines.Add(new IntervalLine(new Point(251, 35), new Point(339, 35), 00, SideOfInterval.Left));
                intervalLines.Add(new IntervalLine(new Point(341, 35), new Point(429, 35), 90, SideOfInterval.Left));
                intervalLines.Add(new IntervalLine(new Point(431, 35), new Point(519, 35), 150, SideOfInterval.Left));
                intervalLines.Add(new IntervalLine(new Point(521, 35), new Point(609, 35), 150, SideOfInterval.Right));
                intervalLines.Add(new IntervalLine(new Point(611, 35), new Point(699, 35), 90, SideOfInterval.Right));
                intervalLines.Add(new IntervalLine(new Point(701, 35), new Point(789, 35), 00, SideOfInterval.Right));
                intervalLines.Add(new IntervalLine(new Point(791, 35), new Point(999, 35), 300, SideOfInterval.Right));

                List<Line> separationLines = new List<Line>();
                separationLines.Add(new Line(new Point(40, 35), new Point(40, 335)));
                separationLines.Add(new Line(new Point(250, 35), new Point(250, 335)));
                separationLines.Add(new Line(new Point(340, 35), new Point(340, 335)));
                separationLines.Add(new Line(new Point(430, 35), new Point(430, 335)));
                separationLines.Add(new Line(new Point(520, 35), new Point(520, 335)));
                separationLines.Add(new Line(new Point(610, 35), new Point(610, 335)));
                separationLines.Add(new Line(new Point(700, 35), new Point(700, 335)));
                separationLines.Add(new Line(new Point(790, 35), new Point(790, 335)));
                separationLines.Add(new Line(new Point(1000, 35), new Point(1000, 335)));

                graphPanel.makePredefinedSchedule(intervalLines, separationLines);

                if (!isBriletorVersionOfApplication)
                {
                    restrictionOfIntenzityComboBox.SelectedIndex = 1;
                    graphPanel.IsNewScheduletWithoutChanges = true;
                }
            }
        }

        /// <summary>
        /// Same save-or-discard guard as for schedule 4, routed through
        /// isCreatingPredefinedSchedule5.
        /// </summary>
        private void predefinedSchedule5Button_Click(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult answer = MessageBox.Show(this,
                                                      languageClass.getMessageForSavingSchedule(language),
                                                      applicationName, MessageBoxButtons.YesNoCancel,
                                                      MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    isCreatingPredefinedSchedule5 = true;
                    saveSchedule();
                }
                else if (answer == DialogResult.No)
                {
                    createPredefinedSchedule5();
                }
            }
            else
            {
                createPredefinedSchedule5();
            }
        }

        /// <summary>
        /// Builds predefined schedule 5, which, unlike 3 and 4, is not symmetric. Its values are
        /// 300, 120, 0, 45, 150, 300, over intervals of 238, 103, 123, 88, 118 and 278 px.
        /// </summary>
        private void createPredefinedSchedule5()
        {
            //If actual mode is Fixed Control
            if (graphPanel.FixedControlRadioButtonChecked)
            {
                createNewFixedControlSchedule();

                scheduleName = languageClass.getPredefinedSchedule5ButtonText(language);
                Text = scheduleName + " - " + titleName;
                chooseWhichTextForActualRunType();

                graphPanel.Schedule.FileName = scheduleName;

                List<IntervalLine> intervalLines = new List<IntervalLine>();
                intervalLines.Add(new IntervalLine(new Point(41, 35), new Point(279, 35), 300, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(281, 35), new Point(384, 35), 120, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(386, 35), new Point(509, 35), 00, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(511, 35), new Point(599, 35), 45, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(601, 35), new Point(719, 35), 150, SideOfInterval.None));
                intervalLines.Add(new IntervalLine(new Point(721, 35), new Point(999, 35), 300, SideOfInterval.None));

                List<Line> separationLines = new List<Line>();
                separationLines.Add(new Line(new Point(40, 35), new Point(40, 335)));
                separationLines.Add(new Line(new Point(280, 35), new Point(280, 335)));
                separationLines.Add(new Line(new Point(385, 35), new Point(385, 335)));
                separationLines.Add(new Line(new Point(510, 35), new Point(510, 335)));
                separationLines.Add(new Line(new Point(600, 35), new Point(600, 335)));
                separationLines.Add(new Line(new Point(720, 35), new Point(720, 335)));
                separationLines.Add(new Line(new Point(1000, 35), new Point(1000, 335)));

                graphPanel.makePredefinedSchedule(intervalLines, separationLines);

                if (!isBriletorVersionOfApplication)
                {
                    restrictionOfIntenzityComboBox.SelectedIndex = 1;
                    graphPanel.IsNewScheduletWithoutChanges = true;
                }
            }
            //If actual mode is Forced Midnight
            else if (graphPanel.ForcedMidnightRadioButtonChecked)
            {
                createNewForcedMidnightSchedule();

                scheduleName = languageClass.getPredefinedSchedule5ButtonText(language);
                Text = scheduleName + " - " + titleName;
                chooseWhichTextForActualRunType();

                graphPanel.Schedule.FileName = scheduleName;

                // In Forced Midnight no interval is added. The separator at 510 moves to 520, so
                // the 0 interval grows to 386–519 (Left) and the 45 interval shrinks to 521–599
                // (Right). In all three predefined schedules the switch from Left to Right falls
                // at x 520.
                List<IntervalLine> intervalLines = new List<IntervalLine>();
                intervalLines.Add(new IntervalLine(new Point(41, 35), new Point(279, 35), 300, SideOfInterval.Left));
                intervalLines.Add(new IntervalLine(new Point(281, 35), new Point(384, 35), 120, SideOfInterval.Left));
                intervalLines.Add(new IntervalLine(new Point(386, 35), new Point(519, 35), 00, SideOfInterval.Left));
                intervalLines.Add(new IntervalLine(new Point(521, 35), new Point(599, 35), 45, SideOfInterval.Right));
                intervalLines.Add(new IntervalLine(new Point(601, 35), new Point(719, 35), 150, SideOfInterval.Right));
                intervalLines.Add(new IntervalLine(new Point(721, 35), new Point(999, 35), 300, SideOfInterval.Right));

                List<Line> separationLines = new List<Line>();
                separationLines.Add(new Line(new Point(40, 35), new Point(40, 335)));
                separationLines.Add(new Line(new Point(280, 35), new Point(280, 335)));
                separationLines.Add(new Line(new Point(385, 35), new Point(385, 335)));
                separationLines.Add(new Line(new Point(520, 35), new Point(520, 335)));
                separationLines.Add(new Line(new Point(600, 35), new Point(600, 335)));
                separationLines.Add(new Line(new Point(720, 35), new Point(720, 335)));
                separationLines.Add(new Line(new Point(1000, 35), new Point(1000, 335)));

                graphPanel.makePredefinedSchedule(intervalLines, separationLines);

                if (!isBriletorVersionOfApplication)
                {
                    restrictionOfIntenzityComboBox.SelectedIndex = 1;
                    graphPanel.IsNewScheduletWithoutChanges = true;
                }
            }
        }
        #endregion

        #region SwitchDim events
        /// <summary>
        /// Save-or-discard guard before switching to a new SwitchDim 2 schedule. On Yes the switch
        /// waits, through isCreatingNewSwitchDimm2Schedule, until saveSchedule has written the
        /// file.
        /// </summary>
        private void newScheduleForSwitchDimm2(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult answer = MessageBox.Show(this,
                                                      languageClass.getMessageForSavingSchedule(language),
                                                      applicationName, MessageBoxButtons.YesNoCancel,
                                                      MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    isCreatingNewSwitchDimm2Schedule = true;
                    saveSchedule();
                }
                else if (answer == DialogResult.No)
                {
                    createNewSwitchDim2Schedule();
                }
            }
            else
            {
                createNewSwitchDim2Schedule();
            }
        }

        /// <summary>
        /// Switches the form into SwitchDim 2. It highlights its button, shows the other mode
        /// buttons as inactive, clears both mode flags on comm, closes side panels and disables
        /// several features. Only when isOpening is false does it rename the window and ask
        /// graphPanel for a new schedule; when isOpening is true, only the controls are switched.
        /// </summary>
        private void createNewSwitchDim2Schedule()
        {
            // The active mode button gets the menu texture with a bold 9 pt Tahoma face and
            // menu-coloured text; the last Font argument is the GDI character set byte.
            switchDim2Button.BackgroundImage = Resources.menuTexture;
            switchDim2Button.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point,
                                             ((byte) (238)));
            switchDim2Button.ForeColor = SystemColors.Menu;
            // The other mode buttons are reset to their off look.
            forcedMidnightButton.BackgroundImage = Resources.EcoStreet_ico2_off;
            fixedControlButton.BackgroundImage = Resources.EcoStreet_ico1_off;
            switchDim3Button.BackgroundImage = Resources.backgroundTexture;
            switchDim3Button.ForeColor = SystemColors.ControlText;

            // While a SwitchDim schedule is shown, neither Fixed Control nor Forced Midnight is
            // flagged active on comm.
            comm.IsFixedControlModeActive = false;
            comm.IsForcedMidnightModeActive = false;

            // PerformClick runs each hide button's own Click handler, so the panels close through
            // the same code as a user click. On a Button that is disabled or invisible,
            // PerformClick does nothing.
            hideGroupAssigningPanelButton.PerformClick();
            hideRealSimulationButton.PerformClick();
            hideSendingIntervalsPanelButton.PerformClick();

            // Simulation, sending intervals, adding separation lines, the energy calculator,
            // sample schedules and group assigning are turned off, and editing falls back to the
            // edit-intervals tool.
            showSimulationButton.Enabled = false;
            showSendingIntervalsPanelButton.Enabled = false;
            realSimulationToolStripMenuItem.Checked = false;
            realSimulationToolStripMenuItem.Enabled = false;
            addSeparationLineRadioButton.Enabled = false;
            editIntervalsRadioButton.Checked = true;
            showEnergySavingCalculatorButton.Enabled = false;
            sampleSchedulesPanel.Enabled = false;
            showGroupAssigningPanelButton.Enabled = false;
            groupAssigningToolStripMenuItem.Enabled = false;
            sendingIntervalsToolStripMenuItem.Enabled = false;
            // SelectedIndex -1 clears the combo's selection; isBlockedEvidenceCombobox lets a
            // caller keep the current selection.
            if(!isBlockedEvidenceCombobox) evidenceOfSchedulesComboBox.SelectedIndex = -1;

            // With isOpening false this is a fresh schedule. The title takes the localized
            // new-schedule text, and the restriction combo returns to the stored
            // selectedIndexOfRestrictionComboBox. Only then does graphPanel build the SwitchDim 2
            // schedule.
            if (!isOpening)
            {
                scheduleName = languageClass.getTextForNewSchedule(language);
                Text = scheduleName + " - " + titleName;
                chooseWhichTextForActualRunType();
                restrictionOfIntenzityComboBox.SelectedIndex = selectedIndexOfRestrictionComboBox;
                graphPanel.createNewSwitchDim2Schedule();
            }
        }

        /// <summary>
        /// Same guard as for SwitchDim 2, using isCreatingNewSwitchDimm3Schedule.
        /// </summary>
        private void newScheduleForSwitchDimm3(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult answer = MessageBox.Show(this,
                                                      languageClass.getMessageForSavingSchedule(language),
                                                      applicationName, MessageBoxButtons.YesNoCancel,
                                                      MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    isCreatingNewSwitchDimm3Schedule = true;
                    saveSchedule();
                }
                else if (answer == DialogResult.No)
                {
                    createNewSwitchDim3Schedule();
                }
            }
            else
            {
                createNewSwitchDim3Schedule();
            }
        }

        /// <summary>
        /// SwitchDim 3 counterpart of createNewSwitchDim2Schedule, differing in what it touches. It
        /// closes no side panels, leaves the energy calculator, sample schedules and group
        /// assigning as they are, and hides sendIntervalsButton instead.
        /// </summary>
        private void createNewSwitchDim3Schedule()
        {
            switchDim3Button.BackgroundImage = Resources.menuTexture;
            switchDim3Button.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point,
                                             ((byte) (238)));
            switchDim3Button.ForeColor = SystemColors.Menu;
            forcedMidnightButton.BackgroundImage = Resources.EcoStreet_ico2_off;
            fixedControlButton.BackgroundImage = Resources.EcoStreet_ico1_off;
            switchDim2Button.BackgroundImage = Resources.backgroundTexture;
            switchDim2Button.ForeColor = SystemColors.ControlText;

            comm.IsFixedControlModeActive = false;
            comm.IsForcedMidnightModeActive = false;

            showSimulationButton.Enabled = false;
            showSendingIntervalsPanelButton.Enabled = false;
            realSimulationToolStripMenuItem.Checked = false;
            realSimulationToolStripMenuItem.Enabled = false;
            addSeparationLineRadioButton.Enabled = false;
            editIntervalsRadioButton.Checked = true;
            sendIntervalsButton.Visible = false;
            if (!isBlockedEvidenceCombobox) evidenceOfSchedulesComboBox.SelectedIndex = -1;

            // As in SwitchDim 2, isOpening true leaves the title, the restriction combo and the
            // graph untouched.
            if (!isOpening)
            {
                scheduleName = languageClass.getTextForNewSchedule(language);
                Text = scheduleName + " - " + titleName;
                chooseWhichTextForActualRunType();
                restrictionOfIntenzityComboBox.SelectedIndex = selectedIndexOfRestrictionComboBox;
                graphPanel.createNewSwitchDim3Schedule();
            }
        }
        #endregion
        
        #region Serialization

        /// <summary>
        /// File &gt; Save takes the same path as the pending-action saves, so it also dispatches
        /// any isCreating flag that is set.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveSchedule();
        }

        /// <summary>
        /// Writes the current schedule to SaveFileName, or falls back to saveScheduleAs when that
        /// is empty. After a direct write, the schedule is marked unchanged. The first set pending
        /// flag, checked in the fixed order below, then decides which new schedule to build; only
        /// that flag is cleared, and any others stay set.
        /// </summary>
        private void saveSchedule()
        {
            // An empty SaveFileName sends the user through the Save As dialog first.
            if (graphPanel.Schedule.SaveFileName.Equals(""))
            {
                saveScheduleAs();
            }
            else
            {
                // The adaptivity up-down values go to graphPanel before serializing, so the file
                // carries what the controls show now. The (int) cast drops any fractional part of
                // the decimal Value. Unlike saveScheduleAs, this path does not call
                // createScheduleForSaving.
                graphPanel.adaptivityBeforeMidnightChanged((int)adaptivityBeforeMidnightNumericUpDown.Value);
                graphPanel.adaptivityAfterMidnightChanged((int)adaptivityAfterMidnightNumericUpDown.Value);
                // A new Serializer is made for each save, with the current language and
                // application name.
                Serializer serialize = new Serializer(language, applicationName);
                serialize.serializeSchedule(graphPanel.Schedule.SaveFileName, graphPanel.Schedule);

                // Marks the graph unchanged before any pending build, so the next guard check does
                // not ask to save again.
                graphPanel.IsNewScheduletWithoutChanges = true;

                // At most one pending action runs, because the chain stops at the first set flag.
                // The builder runs before its flag is cleared, so the flag still reads true while
                // it runs.
                if (isCreatingNewFixedControlSchedule)
                {
                    createNewFixedControlSchedule();
                    isCreatingNewFixedControlSchedule = false;
                }
                else if (isCreatingNewForcedMidnightSchedule)
                {
                    createNewForcedMidnightSchedule();
                    isCreatingNewForcedMidnightSchedule = false;
                }
                else if (isCreatingPredefinedSchedule1)
                {
                    createPredefinedSchedule1();
                    isCreatingPredefinedSchedule1 = false;
                }
                else if (isCreatingPredefinedSchedule2)
                {
                    createPredefinedSchedule2();
                    isCreatingPredefinedSchedule2 = false;
                }
                else if (isCreatingPredefinedSchedule3)
                {
                    createPredefinedSchedule3();
                    isCreatingPredefinedSchedule3 = false;
                }
                else if (isCreatingPredefinedSchedule4)
                {
                    createPredefinedSchedule4();
                    isCreatingPredefinedSchedule4 = false;
                }
                else if (isCreatingPredefinedSchedule5)
                {
                    createPredefinedSchedule5();
                    isCreatingPredefinedSchedule5 = false;
                }
                else if (isCreatingNewSwitchDimm2Schedule)
                {
                    createNewSwitchDim2Schedule();
                    isCreatingNewSwitchDimm2Schedule = false;
                }
                else if (isCreatingNewSwitchDimm3Schedule)
                {
                    createNewSwitchDim3Schedule();
                    isCreatingNewSwitchDimm3Schedule = false;
                }
                else if (isClosingApplication)
                {
                    isClosingApplication = false;
                }
            }
        }

        /// <summary>
        /// Asks for a path and writes the schedule there, then takes the display name and window
        /// title from the chosen file name. Cancelling the dialog skips everything below, including
        /// the pending-action dispatch.
        /// </summary>
        private void saveScheduleAs()
        {
            SaveFileDialog sfd = new SaveFileDialog();

            // The default extension follows the build: ecsa in the Briletor build, vpp otherwise.
            // AddExtension appends it when the typed name has no extension.
            if(isBriletorVersionOfApplication)
                sfd.DefaultExt = "ecsa";
            else            
                sfd.DefaultExt = "vpp";            

            // Filter and title come from languageClass. RestoreDirectory puts the current
            // directory back after the dialog closes, FileName pre-fills the current schedule
            // name, and DereferenceLinks makes a chosen shortcut resolve to its target.
            sfd.Filter = languageClass.getTextForFilterInFileDialogForSave(language);
            sfd.AddExtension = true;
            sfd.RestoreDirectory = true;
            sfd.Title = languageClass.getTextForTitleInSaveFileDialog(language);            
            sfd.FileName = scheduleName;
            sfd.DereferenceLinks = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The adaptivity values are pushed and createScheduleForSaving is called before
                // SaveFileName and FileName are assigned and before the file is written.
                graphPanel.adaptivityBeforeMidnightChanged((int)adaptivityBeforeMidnightNumericUpDown.Value);
                graphPanel.adaptivityAfterMidnightChanged((int)adaptivityAfterMidnightNumericUpDown.Value);
                graphPanel.createScheduleForSaving();
                Serializer serialize = new Serializer(language, applicationName);
                // Storing the path here lets the next plain Save write directly, without the
                // dialog.
                graphPanel.Schedule.SaveFileName = sfd.FileName;

                // The last segment after '\\' is the file name. For example, C:\Plans\Night.vpp
                // gives Night.vpp, and then Night. Replace removes every occurrence of the
                // extension text, not only a trailing one. Mono's paths part at '/'.
                string[] nameOfSchedule = sfd.FileName.Split('\\', '/');

                // Only the build's own extension is stripped, and Replace is case-sensitive. For
                // example, Night.vpp saved in the Briletor build, or Night.VPP in the other build,
                // keeps its extension in the display name.
                string fileName;
                
                if(isBriletorVersionOfApplication)
                    fileName = nameOfSchedule[nameOfSchedule.Length - 1].Replace(".ecsa", "");
                else
                    fileName = nameOfSchedule[nameOfSchedule.Length - 1].Replace(".vpp", "");

                // The stripped name is set before serializing, so the Schedule passed to the
                // serializer already carries it; it also becomes the window title below.
                graphPanel.Schedule.FileName = fileName;
                serialize.serializeSchedule(sfd.FileName, graphPanel.Schedule);

                scheduleName = fileName;
                Text = scheduleName + " - " + titleName;
                chooseWhichTextForActualRunType();

                // Same first-match dispatch as in saveSchedule.
                if (isCreatingNewFixedControlSchedule)
                {
                    createNewFixedControlSchedule();
                    isCreatingNewFixedControlSchedule = false;
                }
                else if (isCreatingNewForcedMidnightSchedule)
                {
                    createNewForcedMidnightSchedule();
                    isCreatingNewForcedMidnightSchedule = false;
                }
                else if (isCreatingPredefinedSchedule1)
                {
                    createPredefinedSchedule1();
                    isCreatingPredefinedSchedule1 = false;
                }
                else if (isCreatingPredefinedSchedule2)
                {
                    createPredefinedSchedule2();
                    isCreatingPredefinedSchedule2 = false;
                }
                else if (isCreatingPredefinedSchedule3)
                {
                    createPredefinedSchedule3();
                    isCreatingPredefinedSchedule3 = false;
                }
                else if (isCreatingPredefinedSchedule4)
                {
                    createPredefinedSchedule4();
                    isCreatingPredefinedSchedule4 = false;
                }
                else if (isCreatingPredefinedSchedule5)
                {
                    createPredefinedSchedule5();
                    isCreatingPredefinedSchedule5 = false;
                }
                else if (isCreatingNewSwitchDimm2Schedule)
                {
                    createNewSwitchDim2Schedule();
                    isCreatingNewSwitchDimm2Schedule = false;
                }
                else if (isCreatingNewSwitchDimm3Schedule)
                {
                    createNewSwitchDim3Schedule();
                    isCreatingNewSwitchDimm3Schedule = false;
                }
                else if (isClosingApplication)
                {
                    isClosingApplication = false;
                }
            }
        }

        /// <summary>
        /// Opens a file behind the same save-or-discard prompt. On Yes, openSchedule runs as soon
        /// as saveSchedule returns, whether or not a file was written, since Save As can be
        /// cancelled. Cancel opens nothing.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult answer = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language), applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {    
                    saveSchedule();
                    openSchedule();
                }
                else if (answer == DialogResult.No)
                {
                    openSchedule();
                }
            }
            else
            {
                openSchedule();
            }
        }
        #endregion
    }
}
