/*
 * Event handlers for the main form cover several areas: logo clicks that open vendor websites,
 * opening the guide, quick group selection, the mutually exclusive predradník and PVR menu items,
 * automatic schedule sending, country and midnight-offset selection, and creating blank or
 * predefined schedules. Several pairs of handlers update each other's controls, so guard flags
 * (isChangingGroupIdFromTextBox, isChangingCountryFromCombobox) are raised around those
 * programmatic changes to tell them apart from user input. The country offset is kept in three
 * places at once: graphPanel.CountryTimeOffset, graphPanel.Schedule.CountryOffset and the offset
 * numeric box. Creating a schedule with unsaved changes asks the user first; on Yes the handler
 * only raises a pending flag and calls saveSchedule, and the schedule is not built in that
 * handler. Predefined schedules are first reset through the fixed-control or forced-midnight
 * creator and then given fixed pixel geometry on graphPanel.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Media;
using System.IO.Ports;
using System.IO;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Net.Mail;
using System.Diagnostics;
using System.Timers;

namespace EcoStreet
{
    public partial class EcoStreetForm : Form
    {
        #region Methods for visit website WWW

        /// <summary>
        /// Each logo handler passes a fixed web address to Process.Start, which opens it with the
        /// system's default handler for that address, normally the browser; nothing else in the
        /// form changes.
        /// </summary>
        private void ventureLightentingPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.venturelightingeurope.com/");
        }

        private void schrederPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://artechnic-schreder.cz/");
        }

        private void philipsPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.lighting.philips.com");
        }

        private void tridonicPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.tridonic.com/com/en/");
        }

        private void eltodoPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.eltodo.cz/index.html");
        }

        private void siemensPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.siemens.sk/osvetlenie");
        }

        private void datmoluxPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.datmolux.cz/");
        }

        private void cofelyPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.cofely.sk/");
        }
        /// <summary>
        /// Like the other logo handlers, no exception handling is present here, so a failure from
        /// Process.Start reaches the caller unhandled.
        /// </summary>
        private void escoPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.esco-te.ru/");
        }

        /// <summary>
        /// This address goes through Process.Start in the same way as the other logo addresses; no
        /// state depends on it.
        /// </summary>
        private void briletorRUSPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.lighting-vendor.example/ru");
        }

        private void vwPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://en.volkswagen.com/en.html");
        }

        private void meanWellPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.meanwell.com/");
        }

        private void osramPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.osram.de/osram_de/");
        }


        #endregion

        #region Various Methods

        /// <summary>
        /// Opens the guide PDF through its associated application, and shows the guide's expected
        /// full path to the user when that fails.
        /// </summary>
        private void guideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            

            try
            {
                    // A relative path is resolved against the process's current working directory,
                    // which is not always the executable's folder, so this call can fail even when
                    // the file sits next to the program.
                    Process.Start("Prirucka_guide\\sk\\Navod - EcoStreet 2.pdf");
            }
            catch (Exception) {


                // Removes "<assembly name>.exe" from the full executable path to leave its folder
                // with a trailing backslash, e.g. "C:\\Apps\\X.exe" becomes "C:\\Apps\\"; Replace
                // removes every occurrence of that text, not only the last one.
                String pathOfInstructions = Assembly.GetExecutingAssembly().Location.Replace(Assembly.GetExecutingAssembly().GetName().Name + ".exe", "");

                    // The message shows the guide's full path built from the executable's folder,
                    // so the user can see where the guide is expected to be.
                    pathOfInstructions = pathOfInstructions + "Prirucka_guide\\sk\\Navod - EcoStreet 2.pdf";

                MessageBox.Show(languageClass.getMessageForFailedOpenGuide(language,pathOfInstructions),
                   applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Minimizing the form closes any pop-up opened by graphPanel so that it does not stay on
        /// screen while the form is hidden; other window states leave it alone.
        /// </summary>
        private void EcoStreetForm_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                
                graphPanel.disposePopUp();
                
            }
        }

        /// <summary>
        /// The using block disposes the About dialog as soon as the modal ShowDialog call returns.
        /// </summary>
        private void oAplikáciíToolStripMenuItem_Click(object sender, EventArgs e)
        {

            using (AboutApplication aboutApplication = new AboutApplication(isBriletorVersionOfApplication,language))
                aboutApplication.ShowDialog();
        }

        /// <summary>
        /// Opens the history dialog only when at least one sent schedule has been recorded;
        /// otherwise it shows an informational message and no dialog is created.
        /// </summary>
        private void historyOfSentSchedulesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (historyOfSentSchedules.Count > 0)
            {

                HistoryOfSentSchedulesForm hos = new HistoryOfSentSchedulesForm(historyOfSentSchedules, language);
                if (hos.ShowDialog() == DialogResult.OK)
                {


                    // The schedule is loaded from the result of clone() rather than from the
                    // history entry itself, and only when the dialog closes with OK.
                    openScheduleFromHistoryOfSentSchedules(hos.SelectedScheduleToShow.clone(), true);


                }
                // The dialog is disposed on every outcome, including Cancel, because it is not
                // wrapped in a using block.
                hos.Dispose();
            }
            else {


                MessageBox.Show(this, languageClass.getMessageForEmptyHistoryOfSentSchedules(language),
                      applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }


        #endregion

        #region Methods for Setting Group Id

        /// <summary>
        /// Shared CheckedChanged handler for the ten quick group radio buttons; it copies the
        /// checked button's number into both the text box and comm.GroupID.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // When checkActualRadionButtonForQuickSelectionOfGroup sets a radio button in code,
            // this flag is raised, so that change does not write back to the text box and GroupID.
            if (!isChangingGroupIdFromTextBox)
            {
                // While a real simulation is active but not playing, the intensity is set to -1
                // before the group changes.
                if (comm.IsRealSimulationActive && !isPlaying)
                {
                    comm.RealSimulationIntenzity = -1;
                }

                // CheckedChanged fires for both the button being unchecked and the one being
                // checked, but this chain always reads whichever button is currently checked, so
                // both events write the same group. If no button is checked, nothing is assigned.
                if (quickGroupSelcetionRadioButton1.Checked)
                {
                    groupIdTextBox.Text = "" + 1;
                    comm.GroupID = 1;
                }
                else if (quickGroupSelcetionRadioButton2.Checked)
                {
                    groupIdTextBox.Text = "" + 2;
                    comm.GroupID = 2;
                }
                else if (quickGroupSelcetionRadioButton3.Checked)
                {
                    groupIdTextBox.Text = "" + 3;
                    comm.GroupID = 3;
                }
                else if (quickGroupSelcetionRadioButton4.Checked)
                {
                    groupIdTextBox.Text = "" + 4;
                    comm.GroupID = 4;
                }
                else if (quickGroupSelcetionRadioButton5.Checked)
                {
                    groupIdTextBox.Text = "" + 5;
                    comm.GroupID = 5;
                }
                else if (quickGroupSelcetionRadioButton6.Checked)
                {
                    groupIdTextBox.Text = "" + 6;
                    comm.GroupID = 6;
                }
                else if (quickGroupSelcetionRadioButton7.Checked)
                {
                    groupIdTextBox.Text = "" + 7;
                    comm.GroupID = 7;
                }
                else if (quickGroupSelcetionRadioButton8.Checked)
                {
                    groupIdTextBox.Text = "" + 8;
                    comm.GroupID = 8;
                }
                else if (quickGroupSelcetionRadioButton9.Checked)
                {
                    groupIdTextBox.Text = "" + 9;
                    comm.GroupID = 9;
                }
                else if (quickGroupSelcetionRadioButton10.Checked)
                {
                    groupIdTextBox.Text = "" + 10;
                    comm.GroupID = 10;
                }
            }
            
        }

        /// <summary>
        /// Reflects a group id in the radio buttons without sending it back through
        /// radioButton_CheckedChanged; ids 1 to 10 check the matching button and any other value
        /// clears all ten.
        /// </summary>
        private void checkActualRadionButtonForQuickSelectionOfGroup(int groupId)
        {
            // The flag must be raised before any Checked assignment, because each assignment can
            // raise radioButton_CheckedChanged right away.
            isChangingGroupIdFromTextBox = true;

            switch (groupId)
            {
                case 1: quickGroupSelcetionRadioButton1.Checked = true;
                    break;
                case 2: quickGroupSelcetionRadioButton2.Checked = true;
                    break;
                case 3: quickGroupSelcetionRadioButton3.Checked = true;
                    break;
                case 4: quickGroupSelcetionRadioButton4.Checked = true;
                    break;
                case 5: quickGroupSelcetionRadioButton5.Checked = true;
                    break;
                case 6: quickGroupSelcetionRadioButton6.Checked = true;
                    break;
                case 7: quickGroupSelcetionRadioButton7.Checked = true;
                    break;
                case 8: quickGroupSelcetionRadioButton8.Checked = true;
                    break;
                case 9: quickGroupSelcetionRadioButton9.Checked = true;
                    break;
                case 10: quickGroupSelcetionRadioButton10.Checked = true;
                    break;
                // An id outside 1..10, e.g. 12 typed in the text box, leaves no quick button
                // checked, and the text box keeps its own value.
                default: quickGroupSelcetionRadioButton1.Checked = false;
                    quickGroupSelcetionRadioButton2.Checked = false;
                    quickGroupSelcetionRadioButton3.Checked = false;
                    quickGroupSelcetionRadioButton4.Checked = false;
                    quickGroupSelcetionRadioButton5.Checked = false;
                    quickGroupSelcetionRadioButton6.Checked = false;
                    quickGroupSelcetionRadioButton7.Checked = false;
                    quickGroupSelcetionRadioButton8.Checked = false;
                    quickGroupSelcetionRadioButton9.Checked = false;
                    quickGroupSelcetionRadioButton10.Checked = false;
                    break;
            }

            // The flag is lowered again so that later user clicks on the radio buttons update the
            // group normally.
            isChangingGroupIdFromTextBox = false;
        }
        #endregion

        #region Methods regarding predradník and PVR
        /// <summary>
        /// Toggling predradník sets PVR to the opposite state, and that change raises the PVR
        /// handler. Example: checking predradník unchecks PVR; the PVR handler then sets predradník
        /// to true, which it already is, so no further event follows.
        /// </summary>
        private void predradníkToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            if (predradníkToolStripMenuItem.Checked)
            {
                pVRToolStripMenuItem.Checked = false;
                // While predradník is checked, comm is told not to use PVR codes.
                comm.IsUsingPVRcodes = false;
            }
            else
            {
                // Unchecking predradník re-checks PVR, and the PVR handler then turns PVR codes
                // on, so one of the two items is always checked.
                pVRToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of the predradník handler: comm.IsUsingPVRcodes is set to true only in this
        /// branch, so the flag follows PVR's checked state.
        /// </summary>
        private void pVRToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            if (pVRToolStripMenuItem.Checked)
            {
                predradníkToolStripMenuItem.Checked = false;
                comm.IsUsingPVRcodes = true;
            }
            else
            {
                predradníkToolStripMenuItem.Checked = true;
            }
        }
        #endregion

        #region Methods for automatic sending of schedules
        /// <summary>
        /// Runs automatic sending for the schedule selected in the evidence combo box; with no
        /// selection (index -1) only a message is shown.
        /// </summary>
        private void automaticSendingOfSchedulesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (evidenceOfSchedulesComboBox.SelectedIndex >= 0)
            {
                // The watt meter is stopped and comm is closed before the dialog is shown; the
                // dialog receives the serial port name instead of the open comm object.
                isWattmeterWorking = false;


                disableWattMeter();
                comm.Close();

                // The selected registered schedule is taken by the combo box index, so the combo
                // box entries and ListOfRegisteredScheduled are expected to be in the same order.
                AutomaticScheduleSendingForm autSchSending = new AutomaticScheduleSendingForm(serialPortName,language,
                    applicationName, isBriletorVersionOfApplication,graphPanel.getIntervalsForSendingToPanther(),graphPanel.FixedControlRadioButtonChecked,
                    evidenceOfSchedules.ListOfRegisteredScheduled[evidenceOfSchedulesComboBox.SelectedIndex],evidenceOfSchedules);

                // ShowDialog blocks until sending finishes or the dialog is closed; only then is
                // the evidence saved and the watt meter restarted.
                autSchSending.ShowDialog();
                autSchSending.Dispose();

                // The dialog receives evidenceOfSchedules itself, so the evidence is saved after
                // the dialog closes.
                saveEvidenceOfSchedules();


                isWattmeterWorking = true;

                // comm is not reopened in this handler; only the watt meter is re-enabled.
                enableWattMeter();
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForErrorOpeningPortBeforeStartingAutomaticSending(language),
                           applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            
        }
        #endregion

        #region Methods for countryComboBox

        /// <summary>
        /// Applies the selected country's midnight offset to the graph, the schedule and the offset
        /// box, and stores the country's ID in the schedule.
        /// </summary>
        private void countryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (countryComboBox.SelectedIndex >= 0)
            {
				// The stored country offset is negated before use, e.g. a list value of 2 gives
				// CountryTimeOffset and CountryOffset of -2, and the numeric box then shows -2.
				graphPanel.CountryTimeOffset = -1 * listOfOffsetsForCountries[countryComboBox.SelectedIndex];
                graphPanel.Schedule.CountryOffset = -1 * listOfOffsetsForCountries[countryComboBox.SelectedIndex];

                // Raising the flag makes offsetOfMidnightNumericUpDown_ValueChanged ignore the
                // next programmatic change; otherwise it would clear the country selection just
                // made.
                isChangingCountryFromCombobox = true;

                offsetOfMidnightNumericUpDown.Value = graphPanel.Schedule.CountryOffset;

                isChangingCountryFromCombobox = false;

                // IndexOfCountry receives the country ID from the parallel ID list, not the combo
                // box position, so reordering the combo box does not change the stored value.
                graphPanel.Schedule.IndexOfCountry = listOfIDsOfCountriesForCombobox[countryComboBox.SelectedIndex];

                graphPanel.Invalidate();
                countryComboBox.Invalidate();
            }
            else
            {
                // SelectedIndex is never below -1, so this branch covers a cleared selection: the
                // offset returns to 0 and the stored country ID is left as it was.
                if (countryComboBox.SelectedIndex == -1)
                {
                    graphPanel.CountryTimeOffset = 0;
                    graphPanel.Schedule.CountryOffset = 0;

                    isChangingCountryFromCombobox = true;

                    offsetOfMidnightNumericUpDown.Value = graphPanel.Schedule.CountryOffset;

                    isChangingCountryFromCombobox = false;

                    graphPanel.Invalidate();
                    countryComboBox.Invalidate();
                }
            }
        }
        #endregion
        
        #region Methods For showing offsetOfMidnightNumericUpDown value change

        /// <summary>
        /// A user change to the offset stores the typed value directly, without the negation used
        /// for list offsets, and detaches the schedule from any country.
        /// </summary>
        private void offsetOfMidnightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!isChangingCountryFromCombobox)
            {

                // A manual offset no longer matches any country, so the selection is cleared. That
                // raises countryComboBox_SelectedIndexChanged with -1, which resets the offset to
                // 0, so the typed value is put back afterwards.
                int offset = (int)offsetOfMidnightNumericUpDown.Value;
                countryComboBox.SelectedIndex = -1;
                isChangingCountryFromCombobox = true;
                offsetOfMidnightNumericUpDown.Value = offset;
                isChangingCountryFromCombobox = false;
            
            // The value typed by the user is applied as it is; e.g. entering 3 sets
            // CountryTimeOffset and CountryOffset to 3.
            graphPanel.CountryTimeOffset = offset;
            graphPanel.Schedule.CountryOffset = offset;
            
            graphPanel.Invalidate();
            }
        }
        #endregion

        #region Methods for countrySettingsToolStripMenuItem

        /// <summary>
        /// The settings dialog receives the country lists and the combo box itself, so it works on
        /// the same data that the selection handler reads.
        /// </summary>
        private void countrySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CountrySettingsForm countrySettingsForm = new CountrySettingsForm(listOfOffsetsForCountries, listOfIDsOfCountriesForCombobox, listOfFlagsForCountries,
                countryComboBox, startUpIndexOfCountry,language,isBriletorVersionOfApplication);

            if (countrySettingsForm.ShowDialog() == DialogResult.OK)
            {

                // Only an OK result changes the start-up country; on Cancel the file and the
                // selection are left as they are.
                startUpIndexOfCountry = countrySettingsForm.StartUpIndexOfCountry;


                StreamWriter countrySettingsFileWriter;

                try
                {
                    // The setting is written to country.dat under the BRILETOR folder in the
                    // roaming application data. On first use the folder may not exist yet.
                    countrySettingsFileWriter = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\country.dat");
                    countrySettingsFileWriter.WriteLine(startUpIndexOfCountry);
                    countrySettingsFileWriter.Close();
                }
                catch (DirectoryNotFoundException)
                {
                    // The folder is created and the write is retried once; if the retry or any
                    // other write fails, the exception is not caught here.
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\");

                    countrySettingsFileWriter = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\country.dat");
                    countrySettingsFileWriter.WriteLine(startUpIndexOfCountry);
                    countrySettingsFileWriter.Close();
                }


                 try
                    {
                        // The combo box is selected by looking up the country ID in the ID list;
                        // an ID missing from the list gives -1 and clears the selection through
                        // countryComboBox_SelectedIndexChanged.
                        countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);

                    }
                     catch(Exception)
                    {

                        // The fallback switches to defaultCountry and selects it in the same way.
                        startUpIndexOfCountry = defaultCountry;
                        countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
                    }
                
            }

            
            
            // The dialog is disposed whether or not it closed with OK.
            countrySettingsForm.Dispose();
        }
        #endregion

        #region Methods for switching fixed control, forced midnight modes

        /// <summary>
        /// Starts a blank fixed-control schedule, first asking whether to save when the current
        /// schedule has changes; Cancel does nothing.
        /// </summary>
        private void newScheduluForFixedControl(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult dialogResult = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language),
                    applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.Yes)
                {
                    // On Yes the creation is only marked as pending through this flag before
                    // saving; no new schedule is built in this handler.
                    isCreatingNewFixedControlSchedule = true;
                    saveSchedule();
                }
                else if (dialogResult == DialogResult.No)
                {
                    createNewFixedControlSchedule();
                }
            }
            else
            {
                createNewFixedControlSchedule();
            }
        }


        /// <summary>
        /// Switches the form into fixed-control mode. When isOpening is false it also resets the
        /// schedule name, the intensity restriction and the graph; when it is true only the
        /// controls and comm flags change, so the schedule being opened keeps its data.
        /// </summary>
        private void createNewFixedControlSchedule()
        {
            switchDim2Button.BackgroundImage = Properties.Resources.backgroundTexture;
            switchDim2Button.ForeColor = SystemColors.ControlText;
          switchDim3Button.BackgroundImage = Properties.Resources.backgroundTexture;
            switchDim3Button.ForeColor = SystemColors.ControlText;

            fixedControlButton.BackgroundImage = Properties.Resources.EcoStreet_ico1_on;
            forcedMidnightButton.BackgroundImage = Properties.Resources.EcoStreet_ico2_off;

            // Both creators set these two comm flags to opposite values, so only one mode is
            // active after either call.
            comm.IsFixedControlModeActive = true;
            comm.IsForcedMidnightModeActive = false;

            showSimulationButton.Enabled = true;
            showSendingIntervalsPanelButton.Enabled = true;
            realSimulationToolStripMenuItem.Enabled = true;

            addSeparationLineRadioButton.Checked = true;

            sendIntervalsButton.Visible = true;

            showEnergySavingCalculatorButton.Enabled = true;
            sampleSchedulesPanel.Enabled = true;
            showGroupAssigningPanelButton.Enabled = true;
            groupAssigningToolStripMenuItem.Enabled = true;
            sendingIntervalsToolStripMenuItem.Enabled = true;

            // isBlockedEvidenceCombobox keeps the current evidence selection; otherwise the
            // selection is cleared, because a new schedule matches no registered entry.
            if(!isBlockedEvidenceCombobox)
            evidenceOfSchedulesComboBox.SelectedIndex = -1;

            // The offset settings and both adaptivity boxes are disabled in fixed-control mode;
            // createNewForcedMidnightSchedule enables them again.
            offsetSettingsPanel.Enabled = false;
            adaptivityAfterMidnightNumericUpDown.Enabled = false;
            adaptivityBeforeMidnightNumericUpDown.Enabled = false;

            if (!isOpening)
            {
                
                scheduleName = languageClass.getTextForNewSchedule(language);

                // The restriction combo box goes back to the stored
                // selectedIndexOfRestrictionComboBox rather than keeping the previous schedule's
                // choice.
                restrictionOfIntenzityComboBox.SelectedIndex = selectedIndexOfRestrictionComboBox;


                graphPanel.createNewFixedControlSchedule();
            }

            // applyLanguage runs last so that texts on controls changed above match the current
            // language.
            applyLanguage();
         
        }


        /// <summary>
        /// Same save prompt as newScheduluForFixedControl, leading to
        /// createNewForcedMidnightSchedule or to the pending flag
        /// isCreatingNewForcedMidnightSchedule.
        /// </summary>
        private void newScheduleForForcedMidnight(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult dialogResult = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language),
                    applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.Yes)
                {
                    isCreatingNewForcedMidnightSchedule = true;
                    saveSchedule();
                }
                else if (dialogResult == DialogResult.No)
                {
                    createNewForcedMidnightSchedule();
                }
            }
            else
            {
                createNewForcedMidnightSchedule();
            }
        }

        /// <summary>
        /// Forced-midnight counterpart of createNewFixedControlSchedule: the button images are
        /// swapped, and the offset and adaptivity controls are enabled instead of disabled.
        /// </summary>
        private void createNewForcedMidnightSchedule()
        {
                      
            switchDim2Button.BackgroundImage = Properties.Resources.backgroundTexture;
            switchDim2Button.ForeColor = SystemColors.ControlText;
           switchDim3Button.BackgroundImage = Properties.Resources.backgroundTexture;
            switchDim3Button.ForeColor = SystemColors.ControlText;

            forcedMidnightButton.BackgroundImage = Properties.Resources.EcoStreet_ico2_on;
            fixedControlButton.BackgroundImage = Properties.Resources.EcoStreet_ico1_off;

            comm.IsFixedControlModeActive = false;
            comm.IsForcedMidnightModeActive = true;

            showSimulationButton.Enabled = true;
            showSendingIntervalsPanelButton.Enabled = true;
            realSimulationToolStripMenuItem.Enabled = true;

            addSeparationLineRadioButton.Checked = true;

            sendIntervalsButton.Visible = true;

            showEnergySavingCalculatorButton.Enabled = true;
            sampleSchedulesPanel.Enabled = true;
            showGroupAssigningPanelButton.Enabled = true;
            groupAssigningToolStripMenuItem.Enabled = true;
            sendingIntervalsToolStripMenuItem.Enabled = true;

            if (!isBlockedEvidenceCombobox)
                evidenceOfSchedulesComboBox.SelectedIndex = -1;

            offsetSettingsPanel.Enabled = true;
            adaptivityAfterMidnightNumericUpDown.Enabled = true;
            adaptivityBeforeMidnightNumericUpDown.Enabled = true;
            

            if (!isOpening)
            {

                scheduleName = languageClass.getTextForNewSchedule(language);

                restrictionOfIntenzityComboBox.SelectedIndex = selectedIndexOfRestrictionComboBox;

                // Both adaptivity values are set to 0 only for a new schedule; while opening, the
                // values loaded for the schedule are kept.
                adaptivityBeforeMidnightNumericUpDown.Value = 0;
                adaptivityAfterMidnightNumericUpDown.Value = 0;

                graphPanel.createNewForcedMidnightSchedule();
            }

            applyLanguage();
        }
        #endregion

        #region Methods for Predefined Schedules
        /// <summary>
        /// Loads predefined schedule 1 after the usual save prompt; on Yes it only marks
        /// isCreatingPredefinedSchedule1 and saves.
        /// </summary>
        private void predefinedSchedule1Button_Click(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult dialogResult = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language),
                          applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.Yes)
                {
                    isCreatingPredefinedSchedule1 = true;
                    saveSchedule();
                }
                else if (dialogResult == DialogResult.No)
                {
                    createPredefinedSchedule1();
                }
            }
            else
            {
                createPredefinedSchedule1();
            }
        }

        /// <summary>
        /// Builds predefined schedule 1 for the mode currently chosen on graphPanel; if neither
        /// mode is checked nothing happens.
        /// </summary>
        private void createPredefinedSchedule1()
        {

            if (graphPanel.FixedControlRadioButtonChecked)
            {

                // The blank schedule is created first, which sets a generic name and resets the
                // graph; the predefined name and geometry below then replace them.
                createNewFixedControlSchedule();

                scheduleName = languageClass.getPredefinedSchedule1ButtonText(language);

                // The window title is rebuilt here because the name changes after
                // createNewFixedControlSchedule has run.
                this.Text = scheduleName + " - " + titleName;

                chooseWhichTextForActualRunType();

                graphPanel.Schedule.FileName = scheduleName;

                // Each interval line spans the pixels strictly between two boundary lines, e.g.
                // 41..309 between the boundaries at 40 and 310. The third argument is 0 for the
                // outer intervals and 120 for the middle one, and None marks that fixed control
                // has no left or right side.
                List<IntervalLine> listOfSupLines = new List<IntervalLine>();
                listOfSupLines.Add(new IntervalLine(new Point(41, 35), new Point(309, 35), 0, SideOfInterval.None));
                listOfSupLines.Add(new IntervalLine(new Point(311, 35), new Point(729, 35), 120, SideOfInterval.None));
                listOfSupLines.Add(new IntervalLine(new Point(731, 35), new Point(999, 35), 0, SideOfInterval.None));

                // One vertical line from y 35 to y 335 is placed at every boundary, including both
                // ends at 40 and 1000, so three intervals need four lines.
                List<Line> listOfLinesFillingIntervals = new List<Line>();
                listOfLinesFillingIntervals.Add(new Line(new Point(40, 35), new Point(40, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(310, 35), new Point(310, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(730, 35), new Point(730, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(1000, 35), new Point(1000, 335)));

                // The two lists are passed in this order, one interval line per gap between
                // consecutive boundary lines.
                graphPanel.makePredefinedSchedule(listOfSupLines, listOfLinesFillingIntervals);

                // In the version where this flag is false, restriction index 1 is applied and the
                // schedule is then marked unchanged, so switching to another schedule next does
                // not ask to save it.
                if (!isBriletorVersionOfApplication)
                {
                    restrictionOfIntenzityComboBox.SelectedIndex = 1;
                    // The flag is reset after the restriction is set, so any change mark raised by
                    // setting the restriction is cleared.
                    graphPanel.IsNewScheduletWithoutChanges = true;
                }
            }
            else if (graphPanel.ForcedMidnightRadioButtonChecked)
            {
                createNewForcedMidnightSchedule();

                scheduleName = languageClass.getPredefinedSchedule1ButtonText(language);

                this.Text = scheduleName + " - " + titleName;

                chooseWhichTextForActualRunType();

                graphPanel.Schedule.FileName = scheduleName;

                // In forced-midnight mode the middle interval is split at x = 520 into 311..519
                // (Left) and 521..729 (Right), both with the value 120. Intervals left of 520 are
                // marked Left and intervals right of it are marked Right.
                List<IntervalLine> listOfSupLines = new List<IntervalLine>();
                listOfSupLines.Add(new IntervalLine(new Point(41, 35), new Point(309, 35), 0, SideOfInterval.Left));
                listOfSupLines.Add(new IntervalLine(new Point(311, 35), new Point(519, 35), 120, SideOfInterval.Left));
                listOfSupLines.Add(new IntervalLine(new Point(521, 35), new Point(729, 35), 120, SideOfInterval.Right));
                listOfSupLines.Add(new IntervalLine(new Point(731, 35), new Point(999, 35), 0, SideOfInterval.Right));

                List<Line> listOfLinesFillingIntervals = new List<Line>();
                listOfLinesFillingIntervals.Add(new Line(new Point(40, 35), new Point(40, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(310, 35), new Point(310, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(520, 35), new Point(520, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(730, 35), new Point(730, 335)));
                // Five boundary lines give four intervals; the one at 520 exists only in
                // forced-midnight mode.
                listOfLinesFillingIntervals.Add(new Line(new Point(1000, 35), new Point(1000, 335)));

                graphPanel.makePredefinedSchedule(listOfSupLines, listOfLinesFillingIntervals);

                if (!isBriletorVersionOfApplication)
                {
                    restrictionOfIntenzityComboBox.SelectedIndex = 1;
                    graphPanel.IsNewScheduletWithoutChanges = true;
                }
            }
        }


        /// <summary>
        /// Loads predefined schedule 2 with the same save prompt; on Yes only
        /// isCreatingPredefinedSchedule2 is set before saving.
        /// </summary>
        private void predefinedSchedule2Button_Click(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult dialogResult = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language),
                          applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.Yes)
                {
                    isCreatingPredefinedSchedule2 = true;
                    saveSchedule();
                }
                else if (dialogResult == DialogResult.No)
                {
                    createPredefinedSchedule2();
                }
            }
            else
            {
                createPredefinedSchedule2();
            }
        }

        /// <summary>
        /// Same procedure as createPredefinedSchedule1, with five intervals in fixed control and
        /// six in forced midnight.
        /// </summary>
        private void createPredefinedSchedule2()
        {

            if (graphPanel.FixedControlRadioButtonChecked)
            {
                createNewFixedControlSchedule();

                scheduleName = languageClass.getPredefinedSchedule2ButtonText(language);

                this.Text = scheduleName + " - " + titleName;

                chooseWhichTextForActualRunType();

                graphPanel.Schedule.FileName = scheduleName;

                // The boundaries 160, 360, 680 and 880 lie symmetrically around 520, each pair 360
                // or 160 pixels away. The values rise 0, 90, 150 and then fall back 90, 0.
                List<IntervalLine> listOfSupLines = new List<IntervalLine>();
                listOfSupLines.Add(new IntervalLine(new Point(41, 35), new Point(159, 35), 0, SideOfInterval.None));
                listOfSupLines.Add(new IntervalLine(new Point(161, 35), new Point(359, 35), 90, SideOfInterval.None));
                listOfSupLines.Add(new IntervalLine(new Point(361, 35), new Point(679, 35), 150, SideOfInterval.None));
                listOfSupLines.Add(new IntervalLine(new Point(681, 35), new Point(879, 35), 90, SideOfInterval.None));
                listOfSupLines.Add(new IntervalLine(new Point(881, 35), new Point(999, 35), 0, SideOfInterval.None));

                List<Line> listOfLinesFillingIntervals = new List<Line>();
                listOfLinesFillingIntervals.Add(new Line(new Point(40, 35), new Point(40, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(160, 35), new Point(160, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(360, 35), new Point(360, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(680, 35), new Point(680, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(880, 35), new Point(880, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(1000, 35), new Point(1000, 335)));

                graphPanel.makePredefinedSchedule(listOfSupLines, listOfLinesFillingIntervals);

                if (!isBriletorVersionOfApplication)
                {
                    restrictionOfIntenzityComboBox.SelectedIndex = 1;
                    graphPanel.IsNewScheduletWithoutChanges = true;
                }
            }
            else if (graphPanel.ForcedMidnightRadioButtonChecked)
            {
                createNewForcedMidnightSchedule();

                scheduleName = languageClass.getPredefinedSchedule2ButtonText(language);

                this.Text = scheduleName + " - " + titleName;

                chooseWhichTextForActualRunType();

                graphPanel.Schedule.FileName = scheduleName;

                // The 150 interval (361..679) is split at 520 into a Left half 361..519 and a
                // Right half 521..679; the other intervals keep their fixed-control extents.
                List<IntervalLine> listOfSupLines = new List<IntervalLine>();
                listOfSupLines.Add(new IntervalLine(new Point(41, 35), new Point(159, 35), 0, SideOfInterval.Left));
                listOfSupLines.Add(new IntervalLine(new Point(161, 35), new Point(359, 35), 90, SideOfInterval.Left));
                listOfSupLines.Add(new IntervalLine(new Point(361, 35), new Point(519, 35), 150, SideOfInterval.Left));
                listOfSupLines.Add(new IntervalLine(new Point(521, 35), new Point(679, 35), 150, SideOfInterval.Right));
                listOfSupLines.Add(new IntervalLine(new Point(681, 35), new Point(879, 35), 90, SideOfInterval.Right));
                listOfSupLines.Add(new IntervalLine(new Point(881, 35), new Point(999, 35), 0, SideOfInterval.Right));

                List<Line> listOfLinesFillingIntervals = new List<Line>();
                listOfLinesFillingIntervals.Add(new Line(new Point(40, 35), new Point(40, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(160, 35), new Point(160, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(360, 35), new Point(360, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(520, 35), new Point(520, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(680, 35), new Point(680, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(880, 35), new Point(880, 335)));
                listOfLinesFillingIntervals.Add(new Line(new Point(1000, 35), new Point(1000, 335)));

                // Seven boundary lines here give the six interval lines listed above.
                graphPanel.makePredefinedSchedule(listOfSupLines, listOfLinesFillingIntervals);

                if (!isBriletorVersionOfApplication)
                {
                    restrictionOfIntenzityComboBox.SelectedIndex = 1;
                    graphPanel.IsNewScheduletWithoutChanges = true;
                }
            }

        }

        /// <summary>
        /// Loads predefined schedule 3 with the same save prompt and pending-flag handling, using
        /// isCreatingPredefinedSchedule3 and createPredefinedSchedule3.
        /// </summary>
        private void predefinedSchedule3Button_Click(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult dialogResult = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language),
                          applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.Yes)
                {
                    isCreatingPredefinedSchedule3 = true;
                    saveSchedule();
                }
                else if (dialogResult == DialogResult.No)
                {
                    createPredefinedSchedule3();
                }
            }
            else
            {
                createPredefinedSchedule3();
            }
        }
        #endregion


    }
}
