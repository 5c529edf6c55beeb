/*
 * Manages the main form's control state, its display language and the lamp and group IDs used to
 * address lamps. Groups of helpers switch buttons, menu items and panels on or off together, and
 * the addressing-mode radio buttons enable only the ID box that belongs to their mode. Each
 * language radio button and its menu item keep each other in step through their CheckedChanged
 * handlers. The ID text boxes clamp what is typed into a valid range and remember the last good
 * value in tmpLampId, tmpGroupId or tmpGroupToAssign. While a real simulation is active and
 * playback is stopped, these IDs and the addressing flags are also pushed to comm.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using EcoStreet.Properties;

namespace EcoStreet
{
    public partial class EcoStreetForm : Form
    {      
        /// <summary>
        /// Turns the whole control surface back on. The lamp and group ID boxes are the exception:
        /// each is enabled only when its addressing radio button is checked and broadcast is not,
        /// so the form never offers an ID box that the chosen mode ignores. The group-assigning and
        /// sending-interval sub-panels are restored through their own helpers, which keeps their
        /// per-control rules in one place.
        /// </summary>
        private void enableControlButtons()
        {
            fixedControlButton.Enabled = true;          
            forcedMidnightButton.Enabled = true;           
            switchDim2Button.Enabled = true;           
            switchDim3Button.Enabled = true;            
            addSeparationLineRadioButton.Enabled = true;            
            editIntervalsRadioButton.Enabled = true;            
            deleteIntervalRadioButton.Enabled = true;           
            novyHarmonogramToolStripMenuItem.Enabled = true;           
            openToolStripMenuItem.Enabled = true;           
            saveToolStripMenuItem.Enabled = true;          
            saveAsToolStripMenuItem.Enabled = true;           
            realSimulationToolStripMenuItem.Enabled = true;            
            sendingIntervalsToolStripMenuItem.Enabled = true;           
            groupAssigningToolStripMenuItem.Enabled = true;          
            hideRealSimulationButton.Enabled = true;            
            restrictionOfIntenzityComboBox.Enabled = true;            
            typeOfLampLabel.Enabled = true;           
            communicationSettingToolStripMenuItem.Enabled = true;            
            codeWordTypeToolStripMenuItem.Enabled = true;           
            countrySettingsToolStripMenuItem.Enabled = true;           
            offsetSettingsPanel.Enabled = true;

            // Broadcast addresses every lamp, so both ID boxes stay in whatever enabled state they
            // had. Only the box for the active lamp or group mode is switched back on.
            if(!broadcastRadioButton.Checked)
            {
                if (lampIDRadioButton.Checked) lampID2TextBox.Enabled = true;              
                if (groupIDRadioButton.Checked) groupIdTextBox.Enabled = true;
            }

            broadcastRadioButton.Enabled = true;           
            groupIDRadioButton.Enabled = true;            
            lampIDRadioButton.Enabled = true;

            showAndStartPowerConsumptionButton.Enabled = true;           
            hidePowerConsumptionPanelButton.Enabled = true;

            showGroupAssigningPanelButton.Enabled = true;
            // The helper re-enables the group-assigning text boxes, labels and buttons as a single
            // unit.
            enableControlButtonsForGroupAssigning();

            showSimulationButton.Enabled = true;
            // This helper keeps lampID1TextBox and its label disabled while broadcast1checkBox is
            // checked.
            enableControlButtonForSendingIntervals();

            showSendingIntervalsPanelButton.Enabled = true;
            sampleSchedulesPanel.Enabled = true;

            historyOfSentSchedulesToolStripMenuItem.Enabled = true;
            evidenceOfSchedulesToolStripMenuItem.Enabled = true;
            testVersionOfDemodulatorSoftwareToolStripMenuItem.Enabled = true;
            testIdOfScheduleToolStripMenuItem.Enabled = true;
            registrationToolStripMenuItem.Enabled = true;
            scheduleRegistrationToolStripMenuItem.Enabled = true;
            automaticSendingOfSchedulesToolStripMenuItem.Enabled = true;

            showEnergySavingCalculatorButton.Enabled = true;

            evidenceOfSchedulesComboBox.Enabled = true;
            sendIntervalsButton.Enabled = true;
            eraseIntervalsButton.Enabled = true;

            quickGroupSelectionPanel.Enabled = true;

            constantLightOutputToolStripMenuItem.Enabled = true;
            limitOfMaxPowerInputToolStripMenuItem.Enabled = true;
            assigningOrChangingIdToolStripMenuItem.Enabled = true;                     
        }
        
        /// <summary>
        /// Disables the send-intervals controls as a group. enableControlButtonForSendingIntervals
        /// is its counterpart and restores the same set, with one condition.
        /// </summary>
        private void disableControlButtonForSendingIntervals()
        {
            sendIntervalsButton.Enabled = false;
            lampID1TextBox.Enabled = false;
            lampID1Label.Enabled = false;
            broadcast1checkBox.Enabled = false;
            hideSendingIntervalsPanelButton.Enabled = false;
            sampleSchedulesPanel.Enabled = false;
        }
        
        private void enableControlButtonForSendingIntervals()
        {
            sendIntervalsButton.Enabled = true;

            // A checked broadcast box means no single lamp is targeted, so the lamp ID box and its
            // label stay disabled. This matches what broadcast1checkBox_CheckedChanged does.
            if (!broadcast1checkBox.Checked)
            {
                lampID1TextBox.Enabled = true;
                lampID1Label.Enabled = true;            
            }

            broadcast1checkBox.Enabled = true;
            hideSendingIntervalsPanelButton.Enabled = true;
            sampleSchedulesPanel.Enabled = true;                  
        }
        
        /// <summary>
        /// Disables the group-assigning inputs and buttons. enableControlButtonsForGroupAssigning
        /// below turns the same seven controls back on without any condition.
        /// </summary>
        private void disableControlButtonsForGroupAssigning()
        {
            lampID3TextBox.Enabled = false;
            lampID3Label.Enabled = false;
            groupToAssignTextBox.Enabled = false;
            groupsSelectionLabel.Enabled = false;
            assignGroupsButton.Enabled = false;
            eraseAllGroupsButton.Enabled = false;
            hideGroupAssigningPanelButton.Enabled = false;            
        }
        
        private void enableControlButtonsForGroupAssigning()
        {         
            lampID3TextBox.Enabled = true;
            lampID3Label.Enabled = true;
            groupToAssignTextBox.Enabled = true;
            groupsSelectionLabel.Enabled = true;
            assignGroupsButton.Enabled = true;
            eraseAllGroupsButton.Enabled = true;
            hideGroupAssigningPanelButton.Enabled = true;       
        }
       
        /// <summary>
        /// Locks the schedule-editing modes and all addressing controls during a pause.
        /// enableControlButtonsDuringPause reverses this, but it enables the ID boxes only for the
        /// active addressing mode.
        /// </summary>
        private void disableControlButtonsDuringPause()
        {                       
            addSeparationLineRadioButton.Enabled = false;          
            editIntervalsRadioButton.Enabled = false;            
            deleteIntervalRadioButton.Enabled = false;           
            groupIDRadioButton.Enabled = false;
            groupIdTextBox.Enabled = false;            
            lampIDRadioButton.Enabled = false;
            lampID2TextBox.Enabled = false;          
            broadcastRadioButton.Enabled = false;
            quickGroupSelectionPanel.Enabled = false;           
        }
        
        private void enableControlButtonsDuringPause()
        {
            addSeparationLineRadioButton.Enabled = true;
            editIntervalsRadioButton.Enabled = true;
            deleteIntervalRadioButton.Enabled = true;            
            groupIDRadioButton.Enabled = true;
            lampIDRadioButton.Enabled = true;
            broadcastRadioButton.Enabled = true;
            quickGroupSelectionPanel.Enabled = true;

            // This applies the same per-mode rule as enableControlButtons, so resuming cannot
            // leave both ID boxes editable at once.
            if (!broadcastRadioButton.Checked)
            {
                if (lampIDRadioButton.Checked) lampID2TextBox.Enabled = true;
                if (groupIDRadioButton.Checked) groupIdTextBox.Enabled = true;
            }
        }

        private void stepOfPlayingNmericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The NumericUpDown value is a decimal and is truncated to an int step.
            stepOfPlaying = (int)stepOfPlayingNmericUpDown.Value;
        }

        /// <summary>
        /// Maps speed levels 1 to 8 onto intervalOfPlaying: higher speed gives a shorter interval.
        /// The interval falls by 100 from 700 to 300 and then by 50 down to 150. For example, level
        /// 6 sets 250. Any value outside 1 to 8 matches no case and leaves intervalOfPlaying
        /// unchanged.
        /// </summary>
        private void speedOfPlayingNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            switch ((int)speedOfPlayingNumericUpDown.Value)
            { 
                case 1: intervalOfPlaying = 700;
                    break;
                case 2: intervalOfPlaying = 600;
                    break;
                case 3: intervalOfPlaying = 500;
                    break;
                case 4: intervalOfPlaying = 400;
                    break;
                case 5: intervalOfPlaying = 300;
                    break;
                case 6: intervalOfPlaying = 250;
                    break;
                case 7: intervalOfPlaying = 200;
                    break;
                case 8: intervalOfPlaying = 150;
                    break;               
            }
        }
        
        /// <summary>
        /// Switches real-simulation mode on or off. It shows or hides the controls panel, tells
        /// graphPanel which mode it is in, and repaints the graph so the mode change becomes
        /// visible.
        /// </summary>
        private void realSimulationToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (realSimulationToolStripMenuItem.Checked)
            {
                realSimulationControlsPanel.Show();
                graphPanel.IsOpenedSimulationMode = true;
                // Unchecking the group-assigning and sending-intervals menu items keeps only one
                // of these three modes checked at a time.
                groupAssigningToolStripMenuItem.Checked = false;
                sendingIntervalsToolStripMenuItem.Checked = false;

                // The quick group selection panel is useful only when addressing by group, so it
                // is shown only in that mode.
                if (groupIDRadioButton.Checked) quickSelectionOfGroupPanel.Visible = true;
                graphPanel.Invalidate();
            }
            else
            {
                realSimulationControlsPanel.Hide();
                graphPanel.IsOpenedSimulationMode = false;
                // The panel is hidden whatever the addressing mode, because it belongs to real
                // simulation.
                quickSelectionOfGroupPanel.Visible = false;
                graphPanel.Invalidate();
            }
        }
       
        private void hideRealSimulationButton_Click(object sender, EventArgs e)
        {
             // Unchecking the menu item sends the hide through
             // realSimulationToolStripMenuItem_CheckedChanged, so the close button and the menu
             // share a single path.
             realSimulationToolStripMenuItem.Checked = false;
        }
    
        private void EcoStreetForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Only while a real simulation is active and playback is stopped, Space or Return
            // pushes the current lamp and group IDs to comm again. Both text boxes are parsed
            // whatever the addressing mode; an emptied box first gets its last valid value back,
            // as when the mouse leaves it.
            if ((comm.IsRealSimulationActive) && (!isPlaying))
            {
                if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Return)
                {
                    // Refilling an emptied box before parsing keeps Convert.ToInt32 away from an
                    // empty string. Refilling also raises TextChanged, which stores the value back
                    // into tmpLampId or tmpGroupId.
                    if (lampID2TextBox.Text.Equals("")) lampID2TextBox.Text = tmpLampId.ToString();
                    if (groupIdTextBox.Text.Equals("")) groupIdTextBox.Text = tmpGroupId.ToString();
                    comm.LampID = Convert.ToInt32(lampID2TextBox.Text);
                    comm.GroupID = Convert.ToInt32(groupIdTextBox.Text);                    
                    comm.RealSimulationIntenzity = -1;
                }
            }              
        }
       
        /// <summary>
        /// Applies Slovak across the form. The language string goes to the schedule and to comm,
        /// then applyLanguage relabels the UI. Checking the matching menu item runs its handler,
        /// which unchecks the other language items. The selected flag gets the image without the
        /// _static suffix and the other three get static images. The three handlers that follow
        /// work the same way for their own languages.
        /// </summary>
        private void slovakLanguageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (slovakLanguageRadioButton.Checked)
            {
                language = "Slovak";
                graphPanel.Schedule.Language = language;
                comm.Language = language;
                applyLanguage();
                slovakLanguageToolStripMenuItem.Checked = true;
                slovakLanguageRadioButton.Image = Properties.Resources.sk_flags_small1;
                englishLanguageRadioButton.Image = Properties.Resources.uk_flags_small_static;
                russianLanguageRadioButton.Image = Properties.Resources.ru_flags_small_static;
                czechLanguageRadioButton.Image = Properties.Resources.cz_flags_small_static;
                // Moves focus onto fictionButton so the radio button does not keep it.
                fictionButton.Focus();
            }          
        }

        private void englishLanguageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (englishLanguageRadioButton.Checked)
            {
                language = "English";
                graphPanel.Schedule.Language = language;
                comm.Language = language;
                applyLanguage();
                englishLanguageToolStripMenuItem.Checked = true;
                slovakLanguageRadioButton.Image = Properties.Resources.sk_flags_small1_static;
                englishLanguageRadioButton.Image = Properties.Resources.uk_flags_small;
                russianLanguageRadioButton.Image = Properties.Resources.ru_flags_small_static;
                czechLanguageRadioButton.Image = Properties.Resources.cz_flags_small_static;
                fictionButton.Focus();
            }           
        }

        private void russianLanguageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (russianLanguageRadioButton.Checked)
            {
                language = "Russian";
                graphPanel.Schedule.Language = language;
                comm.Language = language;
                applyLanguage();
                russianLanguageToolStripMenuItem.Checked = true;
                slovakLanguageRadioButton.Image = Properties.Resources.sk_flags_small1_static;
                englishLanguageRadioButton.Image = Properties.Resources.uk_flags_small_static;
                russianLanguageRadioButton.Image = Properties.Resources.ru_flags_small1;
                czechLanguageRadioButton.Image = Properties.Resources.cz_flags_small_static;
                fictionButton.Focus();
            }       
        }

        private void czechLanguageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (czechLanguageRadioButton.Checked)
            {
                language = "Czech";
                graphPanel.Schedule.Language = language;
                comm.Language = language;
                applyLanguage();
                czechLanguageToolStripMenuItem.Checked = true;
                slovakLanguageRadioButton.Image = Properties.Resources.sk_flags_small1_static;
                englishLanguageRadioButton.Image = Properties.Resources.uk_flags_small_static;
                russianLanguageRadioButton.Image = Properties.Resources.ru_flags_small_static;
                czechLanguageRadioButton.Image = Properties.Resources.cz_flags_small;
                fictionButton.Focus();
            }          
        }
        
        /// <summary>
        /// Keeps the Slovak menu item and radio button in step. Checking the item unchecks the
        /// other language items and checks the radio button, which applies the language. If
        /// something unchecks the item while the Slovak radio button is still checked, the item is
        /// checked again. This way the current language cannot be cleared from the menu. The
        /// English, Russian and Czech handlers below follow the same pattern.
        /// </summary>
        private void slovakLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (slovakLanguageToolStripMenuItem.Checked)
            {
                englishLanguageToolStripMenuItem.Checked = false;
                russianLanguageToolStripMenuItem.Checked = false;
                czechLanguageToolStripMenuItem.Checked = false;
                slovakLanguageRadioButton.Checked = true;
            }
            else
            {
                // This runs when another language item becomes checked and unchecks this one. At
                // that point this radio button is no longer the checked one, so the item stays
                // unchecked.
                if (slovakLanguageRadioButton.Checked) slovakLanguageToolStripMenuItem.Checked = true;
            }          
        }

        private void englishLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (englishLanguageToolStripMenuItem.Checked)
            {
                slovakLanguageToolStripMenuItem.Checked = false;
                russianLanguageToolStripMenuItem.Checked = false;
                czechLanguageToolStripMenuItem.Checked = false;
                englishLanguageRadioButton.Checked = true;
            }
            else
            {
                if (englishLanguageRadioButton.Checked) englishLanguageToolStripMenuItem.Checked = true;
            }           
        }

        private void russianToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (russianLanguageToolStripMenuItem.Checked)
            {
                englishLanguageToolStripMenuItem.Checked = false;
                slovakLanguageToolStripMenuItem.Checked = false;
                czechLanguageToolStripMenuItem.Checked = false;
                russianLanguageRadioButton.Checked = true;
            }
            else
            {
                if (russianLanguageRadioButton.Checked) russianLanguageToolStripMenuItem.Checked = true;
            }        
        }

        private void czechLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (czechLanguageToolStripMenuItem.Checked)
            {
                englishLanguageToolStripMenuItem.Checked = false;
                slovakLanguageToolStripMenuItem.Checked = false;
                russianLanguageToolStripMenuItem.Checked = false;
                czechLanguageRadioButton.Checked = true;
            }
            else
            {
                if (czechLanguageRadioButton.Checked) czechLanguageToolStripMenuItem.Checked = true;
            }          
        }
        
        private void testVersionOfDemodulatorSoftwareToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            // Clicking the hide button in code closes the power-consumption panel before the modal
            // dialog opens.
            hidePowerConsumptionPanelButton.PerformClick();
            TestVersionOfDemodulatorSoftware testVersion = new TestVersionOfDemodulatorSoftware(serialPortName, language, applicationName, isBriletorVersionOfApplication);
            testVersion.ShowDialog();           
        }

        /// <summary>
        /// Opens the energy saving calculator on a copy of the current schedule and, if the user
        /// confirms, loads the edited schedule back. It runs only for the Trial and Full run types;
        /// any other run type gets the expired-licence message. The calculator has its own Line,
        /// IntervalLine and SideOfInterval types, so every line is rebuilt in the calculator's
        /// types on the way out and in this form's types on the way back.
        /// </summary>
        private void showEnergySavingCalculatorButton_Click(object sender, EventArgs e)
        {        
            if ((SoftwareLocker.RunTypes.Trial == runType) || (SoftwareLocker.RunTypes.Full == runType))  
            {              
                List<EnergySavingCalculator.Line> sLines = new List<EnergySavingCalculator.Line>();
                foreach (Line line in graphPanel.SeparationLines)
                {
                    sLines.Add(new EnergySavingCalculator.Line(line.StartPointOfLine, line.EndPointOfLine));
                }
                List<EnergySavingCalculator.IntervalLine> iLines = new List<EnergySavingCalculator.IntervalLine>();
                foreach (IntervalLine line in graphPanel.IntervalLines)
                {
                    EnergySavingCalculator.SideOfInterval shadedPartOfIntervalForIntervalInCalc = EnergySavingCalculator.SideOfInterval.None;
                    // Each side value maps to the enum member of the same name. A value not listed
                    // keeps the None set just above.
                    switch (line.SideOfInterval)
                    {
                        case SideOfInterval.Left: shadedPartOfIntervalForIntervalInCalc = EnergySavingCalculator.SideOfInterval.Left;
                            break;
                        case SideOfInterval.Right: shadedPartOfIntervalForIntervalInCalc = EnergySavingCalculator.SideOfInterval.Right;
                            break;
                        case SideOfInterval.None: shadedPartOfIntervalForIntervalInCalc = EnergySavingCalculator.SideOfInterval.None;
                            break;
                    }
                    iLines.Add(new EnergySavingCalculator.IntervalLine(line.StartPointOfLine, line.EndPointOfLine, line.HeightOfReducedIntenzity, shadedPartOfIntervalForIntervalInCalc));
                }
                // The literal "16:00" is passed unchanged as a constructor argument. After
                // construction, StartHour is overwritten from the current schedule.
                EnergySavingCalculator.Schedule scheduleToSend = new EnergySavingCalculator.Schedule(sLines, iLines, language, graphPanel.FixedControlRadioButtonChecked, graphPanel.ForcedMidnightRadioButtonChecked, restrictionOfIntenzityComboBox.SelectedIndex, "16:00", graphPanel.CountryTimeOffset, graphPanel.Schedule.AdaptivityBeforeMidnight, graphPanel.Schedule.AdaptivityAfterMidnight);
                // An empty file name is not copied, so the calculator keeps whatever default its
                // Schedule sets.
                if (graphPanel.Schedule.FileName != "") scheduleToSend.FileName = graphPanel.Schedule.FileName;
                scheduleToSend.StartHour = graphPanel.Schedule.StartHour;
                int indexOfCountry = -1;
                // The combo box index is converted to a country ID through
                // listOfIDsOfCountriesForCombobox. With no selection (SelectedIndex of -1) the
                // value stays -1.
                if (countryComboBox.SelectedIndex >= 0) indexOfCountry = listOfIDsOfCountriesForCombobox[countryComboBox.SelectedIndex];     
                int powerConsumption = 0;
                // A live consumption reading from comm is passed only while the wattmeter works;
                // otherwise the calculator receives 0.
                if (isWattmeterWorking)
                {
                    powerConsumption = comm.ConsumptionFromEcobox;
                }
                EnergySavingCalculator.MainForm energySavingCalculatorMainForm = new EnergySavingCalculator.MainForm(scheduleToSend, isBriletorVersionOfApplication, isBriletorVersionOfApplicationForPrivivik, isBriletorVersionOfApplicationForZentevik, isBriletorVersionOfApplicationForCalnorex, isBriletorVersionOfApplicationForWeltavia, isBriletorVersionOfApplicationForSiemens, isBriletorVersionOfApplicationForBelvotra, isBriletorVersionOfApplicationForOblaza, isBriletorVersionOfApplicationForVelveza, isBriletorVersionOfApplicationForVW, isBriletorVersionOfApplicationForBriletorRUS, isBriletorVersionOfApplicationForZenriVan, isBriletorVersionOfApplicationForSyrovio, listOfGPSCoordinatesForCountries, listOfIDsOfCountriesForCombobox, countryComboBox, indexOfCountry, listOfFlagsForCountries, listOfOffsetsForCountries, powerConsumption);
                
                // The main form is hidden while the calculator runs as a modal dialog, and it is
                // made visible again after the calculator closes, whatever the result.
                this.Visible = false;
                energySavingCalculatorMainForm.ShowDialog();

                // Only a Yes result replaces the graph's lines. Any other result leaves the
                // current schedule untouched, and the language is still taken back from the
                // calculator.
                if (energySavingCalculatorMainForm.DialogResult == DialogResult.Yes)
                {
                    graphPanel.SeparationLines.Clear();
                    foreach (EnergySavingCalculator.Line line in energySavingCalculatorMainForm.Schedule.SepratationLines)
                    {
                        graphPanel.SeparationLines.Add(new Line(line.StartPointOfLine, line.EndPointOfLine));
                    }

                    graphPanel.IntervalLines.Clear();
                    foreach (EnergySavingCalculator.IntervalLine line in energySavingCalculatorMainForm.Schedule.IntervalLines)
                    {
                        SideOfInterval shadedPartOfIntervalForIntervalInCalc = SideOfInterval.None;
                        switch (line.SideOfInterval)
                        {
                            case EnergySavingCalculator.SideOfInterval.Left: shadedPartOfIntervalForIntervalInCalc = SideOfInterval.Left;
                                break;
                            case EnergySavingCalculator.SideOfInterval.Right: shadedPartOfIntervalForIntervalInCalc = SideOfInterval.Right;
                                break;
                            case EnergySavingCalculator.SideOfInterval.None: shadedPartOfIntervalForIntervalInCalc = SideOfInterval.None;
                                break;
                        }
                        graphPanel.IntervalLines.Add(new IntervalLine(line.StartPointOfLine, line.EndPointOfLine, line.HeightOfReducedIntenzity, shadedPartOfIntervalForIntervalInCalc));
                    }

                    // The returned start hour is applied only in fixed-control mode, and
                    // setStartHourForComboBox then brings the start-hour combo into line with it.
                    if (graphPanel.FixedControlRadioButtonChecked)
                    {
                        graphPanel.Schedule.StartHour = energySavingCalculatorMainForm.Schedule.StartHour;
                        graphPanel.setStartHourForComboBox();
                    }
                    restrictionOfIntenzityComboBox.SelectedIndex = energySavingCalculatorMainForm.Schedule.IndexOfSelectedTypeLamp;
                    // Assigning NumericUpDown.Value outside its Minimum to Maximum range throws
                    // ArgumentOutOfRangeException. The values returned by the calculator must
                    // therefore fit these controls.
                    adaptivityBeforeMidnightNumericUpDown.Value = energySavingCalculatorMainForm.Schedule.AdaptivityBeforeMidnight;
                    adaptivityAfterMidnightNumericUpDown.Value = energySavingCalculatorMainForm.Schedule.AdaptivityAfterMidnight;
                    countryComboBox.SelectedIndex = energySavingCalculatorMainForm.Schedule.CountryIndex;
                    // With no country selected, the midnight offset is reset to 0 instead of
                    // keeping the previous country's value.
                    if (countryComboBox.SelectedIndex == -1) offsetOfMidnightNumericUpDown.Value = 0;
                    // Marks the schedule as changed, since its content now comes from the
                    // calculator.
                    graphPanel.IsNewScheduletWithoutChanges = false;
                }
                // The user may have switched language inside the calculator, so it is adopted here
                // and the UI is relabelled before the form reappears.
                setLanguage(energySavingCalculatorMainForm.Language);
                applyLanguage();
                this.Visible = true;
            }
            else
            {                   
                MessageBox.Show(this.languageClass.getMessageForTrialLicenceValidityPeriodHasExpired(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }                
        }

        private void restrictionOfIntenzityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the selected lamp-type index, along with the variant flag, to graphPanel,
            // which applies the intensity restriction.
            graphPanel.restrictionOfIntenzityComboBox_SelectedIndexChanged(restrictionOfIntenzityComboBox.SelectedIndex, isBriletorVersionOfApplication);          
        }

        private void restrictionOfIntenzityComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Focus moves away once the user commits a choice, so later keystrokes do not change
            // the selection.
            fictionButton.Focus();
        }

        private void showLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if(showLanguageToolStripMenuItem.Checked)
            {
                languagePanel.Show();                
            }
            else
            {
                languagePanel.Hide();               
            }  
        }

        private void briletorWebLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start opens the address with the system's default handler.
            Process.Start("http://www.lighting-vendor.example");
        }
    
        private void addSeparationLineRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the three editing-mode radio buttons passes its checked state to the
            // matching flag on graphPanel, which decides what mouse actions on the graph do.
            graphPanel.AddSeparationLineRadioButtonChecked = addSeparationLineRadioButton.Checked;           
        }

        private void editIntervalsRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            graphPanel.EditIntervalsRadioButtonChecked = editIntervalsRadioButton.Checked;         
        }

        private void deleteIntervalRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            graphPanel.RemoveSeparationLineRadioButtonChecked = deleteIntervalRadioButton.Checked;           
        }

        /// <summary>
        /// The port is closed before the dialog opens, so the dialog can work with the serial port
        /// while comm is not holding it open. The power-consumption panel is hidden for the same
        /// reason.
        /// </summary>
        private void communicationSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comm.Close();
            hidePowerConsumptionPanelButton.PerformClick();
            CommunicationSetting communicationSetting = new CommunicationSetting(language, applicationName, deviceName, isBriletorVersionOfApplication);
            if (communicationSetting.ShowDialog() == DialogResult.OK)
            {               
                // The chosen port is stored only on OK. The hide handler is then called directly
                // and finishes with the new port name in place.
                serialPortName = communicationSetting.SerialPortName;               
                hidePowerConsumptionPanelButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Outside the Full run type, the registration dialog from trialMaker decides the new run
        /// type, and the texts tied to that run type are refreshed. Once Full, only a message that
        /// the application is already activated is shown. The window title is rebuilt on both
        /// paths.
        /// </summary>
        private void registrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SoftwareLocker.RunTypes.Full != runType)
            {
                runType = trialMaker.ShowDialog(language, isBriletorVersionOfApplication, applicationName);
                this.Text = scheduleName + " - " + titleName;
                chooseWhichTextForActualRunType();
            }
            else
            {
                this.Text = scheduleName + " - " + titleName;
                MessageBox.Show(this.languageClass.getMessageForActivatedEcoStreet2Application(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Lets through only digits and control characters such as Backspace. Text pasted into a
        /// box still reaches the TextChanged handlers, and their catch blocks put back the last
        /// valid ID.
        /// </summary>
        private void idTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar)) e.Handled = true;           
        }

        private void groupToAssignTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Clamps the typed lamp ID to the range 1 to maxId, drops a leading zero and stores the
        /// result in tmpLampId. The three lamp ID boxes share tmpLampId, so a value accepted in one
        /// becomes the fallback for the others. For example, with maxId at 250, typing 300 becomes
        /// "250" and typing 0 becomes "1".
        /// </summary>
        private void lampID1TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty box is allowed while the user is editing. The MouseLeave handler
                // refills it later.
                if (!lampID1TextBox.Text.Equals(""))
                {               
                    if (Convert.ToInt32(lampID1TextBox.Text) > maxId)
                    {
                        lampID1TextBox.Text = maxId.ToString();
                    }
                    else if (Convert.ToInt32(lampID1TextBox.Text) < 1)
                    {
                        lampID1TextBox.Text = "1";
                    }

                    // Only one zero is removed per call. Setting Text raises TextChanged again, so
                    // "007" parses to 7, becomes "07", and on the next call becomes "7".
                    if (lampID1TextBox.Text[0] == '0' && lampID1TextBox.Text.Length != 1)
                    {
                        lampID1TextBox.Text = lampID1TextBox.Text.Remove(0, 1);
                    }
                    // Only values that parsed and were clamped get stored here.
                    tmpLampId = Convert.ToInt32(lampID1TextBox.Text);
                }
            }
            catch (Exception)
            {
                lampID1TextBox.Text = tmpLampId.ToString();             
            }
        }
        
        /// <summary>
        /// Refills an emptied box with the remembered ID when the pointer leaves it, so the box is
        /// not left blank. The same pattern is used for the other ID boxes.
        /// </summary>
        private void lampID1TextBox_MouseLeave(object sender, EventArgs e)
        {
            if (lampID1TextBox.Text.Equals(""))
            {
                lampID1TextBox.Text = tmpLampId.ToString();
            }
        }

        /// <summary>
        /// Same clamping and fallback as lampID1TextBox_TextChanged. This box is the one whose
        /// value the real-simulation handlers send to comm.LampID.
        /// </summary>
        private void lampID2TextBox_TextChanged(object sender, EventArgs e)
        { 
            try
            {
                if (!lampID2TextBox.Text.Equals(""))
                {
                    if (Convert.ToInt32(lampID2TextBox.Text) > maxId)
                    {
                        lampID2TextBox.Text = maxId.ToString();
                    }
                    else if (Convert.ToInt32(lampID2TextBox.Text) < 1)
                    {
                        lampID2TextBox.Text = "1";
                    }

                    if (lampID2TextBox.Text[0] == '0' && lampID2TextBox.Text.Length != 1)
                    {
                        lampID2TextBox.Text = lampID2TextBox.Text.Remove(0, 1);
                    }
                    tmpLampId = Convert.ToInt32(lampID2TextBox.Text);
                }
            }
            catch (Exception)
            {
                lampID2TextBox.Text = tmpLampId.ToString();
            }
        }
        
        private void lampID2TextBox_MouseLeave(object sender, EventArgs e)
        {
           if (lampID2TextBox.Text.Equals(""))
            {
                lampID2TextBox.Text = tmpLampId.ToString();
            }
        }

        /// <summary>
        /// Same clamping and fallback as the other lamp ID boxes. This box serves the
        /// group-assigning panel.
        /// </summary>
        private void lampID3TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!lampID3TextBox.Text.Equals(""))
                {
                    if (Convert.ToInt32(lampID3TextBox.Text) > maxId)
                    {
                        lampID3TextBox.Text = maxId.ToString();
                    }
                    else if (Convert.ToInt32(lampID3TextBox.Text) < 1)
                    {
                        lampID3TextBox.Text = "1";
                    }

                    if (lampID3TextBox.Text[0] == '0' && lampID3TextBox.Text.Length != 1)
                    {
                        lampID3TextBox.Text = lampID3TextBox.Text.Remove(0, 1);
                    }
                    tmpLampId = Convert.ToInt32(lampID3TextBox.Text);                
                }
            }
            catch (Exception)
            {
                lampID3TextBox.Text = tmpLampId.ToString();              
            }
        }

        private void lampID3TextBox_MouseLeave(object sender, EventArgs e)
        {
            if (lampID3TextBox.Text.Equals(""))
            {
                lampID3TextBox.Text = tmpLampId.ToString();
            }
        }

        /// <summary>
        /// Clamps the group ID to the range 1 to maxGroupNumber and removes a leading zero, in the
        /// same way as the lamp ID boxes. It then stores the result in tmpGroupId.
        /// </summary>
        private void groupIdTextBox_TextChanged(object sender, EventArgs e)
        {                     
            try
            {
                if (!groupIdTextBox.Text.Equals(""))                
                {
                    if (Convert.ToInt32(groupIdTextBox.Text) > maxGroupNumber)
                    {                       
                        groupIdTextBox.Text = maxGroupNumber.ToString();
                    }
                    else if (Convert.ToInt32(groupIdTextBox.Text) < 1)
                    {                        
                        groupIdTextBox.Text = "1";
                    }

                    if (groupIdTextBox.Text[0] == '0' && groupIdTextBox.Text.Length != 1)
                    {
                        groupIdTextBox.Text = groupIdTextBox.Text.Remove(0, 1);
                    }
                    tmpGroupId = Convert.ToInt32(groupIdTextBox.Text);
                    // Keeps the quick group selection radio buttons matched to the typed group.
                    // The catch branch below does the same for the restored value.
                    checkActualRadionButtonForQuickSelectionOfGroup(tmpGroupId);
                }
            }
            catch (Exception)
            {
                groupIdTextBox.Text = tmpGroupId.ToString();
                checkActualRadionButtonForQuickSelectionOfGroup(tmpGroupId);
            }          
        }
        
        private void groupIdTextBox_MouseLeave(object sender, EventArgs e)
        {
             if (groupIdTextBox.Text.Equals(""))
             {
                groupIdTextBox.Text = tmpGroupId.ToString();
                checkActualRadionButtonForQuickSelectionOfGroup(tmpGroupId);
             }        
        }
       
        /// <summary>
        /// Clamps the group to assign to the range 1 to maxGroupNumber and stores it in
        /// tmpGroupToAssign. This value is separate from tmpGroupId, so the group used for
        /// addressing and the group being assigned do not overwrite each other.
        /// </summary>
        private void groupToAssignTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!groupToAssignTextBox.Text.Equals(""))
                {
                    if (Convert.ToInt32(groupToAssignTextBox.Text) > maxGroupNumber)
                    {
                        groupToAssignTextBox.Text = maxGroupNumber.ToString();
                    }
                    else if (Convert.ToInt32(groupToAssignTextBox.Text) < 1)
                    {
                        groupToAssignTextBox.Text = "1";
                    }

                    if (groupToAssignTextBox.Text[0] == '0' && groupToAssignTextBox.Text.Length != 1)
                    {
                        groupToAssignTextBox.Text = groupToAssignTextBox.Text.Remove(0, 1);
                    }
                    tmpGroupToAssign = Convert.ToInt32(groupToAssignTextBox.Text);                   
                }
            }
            catch (Exception)
            {
                groupToAssignTextBox.Text = tmpGroupToAssign.ToString();               
            }
        }

        private void groupToAssignTextBox_MouseLeave(object sender, EventArgs e)
        {
            if (groupToAssignTextBox.Text.Equals(""))
            {
                groupToAssignTextBox.Text = tmpGroupToAssign.ToString();               
                checkActualRadionButtonForQuickSelectionOfGroup(tmpGroupToAssign);
            }       
        }

        /// <summary>
        /// Broadcast mode disables both ID boxes and greys out the labels of the unselected modes.
        /// While a real simulation is active and playback is stopped, it sends the current IDs and
        /// mode flags to comm so that the next intensity applies to the new target. The group and
        /// lamp handlers below do the same for their modes.
        /// </summary>
        private void broadcastRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (broadcastRadioButton.Checked)
            {
                broadcastRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
                lampID2TextBox.Enabled = false;
                groupIdTextBox.Enabled = false;
                if ((comm.IsRealSimulationActive) && (!isPlaying))
                {
                    // The refill step avoids parsing an empty box when the values are passed to
                    // comm.
                    if (lampID2TextBox.Text.Equals("")) lampID2TextBox.Text = tmpLampId.ToString();
                    if (groupIdTextBox.Text.Equals("")) groupIdTextBox.Text = tmpGroupId.ToString();
                    comm.LampID = Convert.ToInt32(lampID2TextBox.Text);
                    comm.GroupID = Convert.ToInt32(groupIdTextBox.Text);
                    // Both flags are read straight from the radio buttons, so comm learns the
                    // complete current mode, not just the change.
                    comm.IsBroadcastActive = broadcastRadioButton.Checked;
                    comm.IsGroupIdtActive = groupIDRadioButton.Checked;                    
                    comm.RealSimulationIntenzity = -1;
                }
            }
            else
            {
                // On leaving broadcast, only the ID box for whichever mode is now checked is
                // enabled again.
                broadcastRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                if (lampIDRadioButton.Checked) lampID2TextBox.Enabled = true;
                if (groupIDRadioButton.Checked) groupIdTextBox.Enabled = true;
            }
        }

        private void groupIDRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Group mode enables only the group box and shows the quick selection panel, which is
            // hidden again when the mode is left.
            if (groupIDRadioButton.Checked)
            {
                groupIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
                groupIdTextBox.Enabled = true;
                lampID2TextBox.Enabled = false;
                quickSelectionOfGroupPanel.Visible = true;
                if ((comm.IsRealSimulationActive) && (!isPlaying))
                {
                    if (lampID2TextBox.Text.Equals("")) lampID2TextBox.Text = tmpLampId.ToString();
                    if (groupIdTextBox.Text.Equals("")) groupIdTextBox.Text = tmpGroupId.ToString();
                    comm.LampID = Convert.ToInt32(lampID2TextBox.Text);
                    comm.GroupID = Convert.ToInt32(groupIdTextBox.Text);
                    comm.IsBroadcastActive = broadcastRadioButton.Checked;
                    comm.IsGroupIdtActive = groupIDRadioButton.Checked;                    
                    comm.RealSimulationIntenzity = -1;
                }
            }
            else
            {
                groupIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                quickSelectionOfGroupPanel.Visible = false;
            }
        }

        private void lampIDRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Lamp mode enables only lampID2TextBox. The group box and quick panel are taken care
            // of by groupIDRadioButton's own unchecked branch.
            if (lampIDRadioButton.Checked)
            {
                lampIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
                lampID2TextBox.Enabled = true;
                groupIdTextBox.Enabled = false;
                if ((comm.IsRealSimulationActive) && (!isPlaying))
                {
                    if (lampID2TextBox.Text.Equals("")) lampID2TextBox.Text = tmpLampId.ToString();
                    if (groupIdTextBox.Text.Equals("")) groupIdTextBox.Text = tmpGroupId.ToString();
                    comm.LampID = Convert.ToInt32(lampID2TextBox.Text);
                    comm.GroupID = Convert.ToInt32(groupIdTextBox.Text);
                    comm.IsBroadcastActive = broadcastRadioButton.Checked;
                    comm.IsGroupIdtActive = groupIDRadioButton.Checked;
                    comm.RealSimulationIntenzity = -1;
                }
            }
            else
            {
                lampIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            }
        }

        /// <summary>
        /// Broadcast sending to all lamps needs no lamp ID, so the lamp ID box and its label are
        /// disabled while broadcast is checked.
        /// </summary>
        private void broadcast1checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (broadcast1checkBox.Checked)
            {
                lampID1TextBox.Enabled = false;
                lampID1Label.Enabled = false;
            }
            else
            {
                lampID1TextBox.Enabled = true;
                lampID1Label.Enabled = true;
            }
        }

        private void briletorPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.lighting-vendor.example");
        }

        /// <summary>
        /// A hand cursor over the logos shows they can be clicked. logoPictureBox_MouseLeave puts
        /// the arrow back.
        /// </summary>
        private void logoPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void lanroRioLogoPictureBox_MouseMove(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void logoPictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
    }
}
