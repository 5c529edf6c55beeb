/*
 * Lets the user pick one previously sent schedule, first by lamp ID and then by send date. The
 * constructor sorts the history by lamp ID to fill the lamp combo box with distinct IDs, then
 * re-sorts it by date. Choosing a lamp fills the date combo box and a parallel list with that
 * lamp's schedules in matching order, so a date index maps straight to a schedule. OK exposes the
 * chosen schedule through SelectedScheduleToShow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EcoStreet
{
    public partial class HistoryOfSentSchedulesForm : Form
    {
        #region Properties
        /// <summary>
        /// Stays null unless OKbutton_Click ran with a date selected.
        /// </summary>
        public Schedule SelectedScheduleToShow
        {
            get { return selectedScheduleToShow; }
            set { selectedScheduleToShow = value; }
        }
        #endregion
        
        #region Fields
        List<int>lampIds = new List<int>();
        Schedule selectedScheduleToShow;
        //History of schedules
        List<Schedule> historyOfSentSchedules;
        //Schedules for selected actual ID
        List<Schedule> actualSchedulesForSelectedLampId = new List<Schedule>();
        //Selected language
        Languages languageClass = new Languages(true);
        string language = "Slovak";
        #endregion

        #region Constructor
        public HistoryOfSentSchedulesForm(List<Schedule> historyOfSentSchedules, string language)
        {
            InitializeComponent();
            this.language = language;
            this.Text = languageClass.getTextOfHistoryOfSentScheduleFormText(this.language);
            lampIdLabel.Text = languageClass.getLampIDLabelShortText(this.language);
            sentDateLabel.Text = languageClass.getSentDateLabelText(this.language);
            OKbutton.Text = languageClass.getDisplayButtonText(this.language);
            cancelButton.Text = languageClass.getCancelButtonText(this.language);
            this.historyOfSentSchedules = historyOfSentSchedules;
            // Sorts the caller's list in place; keeping equal lamp IDs adjacent is what lets
            // initializeLampIdsInCombobox skip duplicates by comparing only with the previous ID.
            // The later sort by date then fixes the order used for each lamp's dates.
            this.historyOfSentSchedules.Sort((Schedule sch1, Schedule sch2) => { return sch1.LampId.CompareTo(sch2.LampId); });
            //Add lampIds to combobox
            initializeLampIdsInCombobox();
            //Sort according to date
            this.historyOfSentSchedules.Sort((Schedule sch1, Schedule sch2) => { return sch1.SentScheduleDate.CompareTo(sch2.SentScheduleDate); });
            // Setting index 0 raises SelectedIndexChanged, which fills the date list; with an
            // empty history both combo boxes stay empty.
            if (lampIdsComboBox.Items.Count > 0)
            {
                lampIdsComboBox.SelectedIndex = 0;
            }
        }
        #endregion

        #region Methods
        //Initialize lampIds in combobox
        private void initializeLampIdsInCombobox()
        {
            // -1 works as a starting value that differs from the first ID; because the list is
            // sorted, IDs 0,0,3,3,7 add 0, 3 and 7 once each.
            int lampId = -1;
            foreach (Schedule sch in historyOfSentSchedules)
            {
                if (lampId != sch.LampId)
                {
                    lampId = sch.LampId;
                    // Lamp ID 0 is shown as localized text, so the combo box holds a string for it
                    // and ints for the rest; the selection handler tells them apart by type.
                    if (sch.LampId != 0)
                        lampIdsComboBox.Items.Add(sch.LampId);
                    else
                        lampIdsComboBox.Items.Add(languageClass.getInstalledForAllLampsText(language));
                }
            }
        }

        //Initializes dates for actual LampId based on the selectedIndex in the combobox
        private void initializeDatesForActualSelectedLampId(int lampId)
        {
            datesComboBox.Items.Clear();
            // Must stay in step with datesComboBox: both are filled in the same loop, so a date
            // index is also an index into this list.
            actualSchedulesForSelectedLampId.Clear();
            foreach (Schedule sch in historyOfSentSchedules)
            {
                if(sch.LampId == lampId)
                {
                    datesComboBox.Items.Add(sch.SentScheduleDate.ToString());
                    actualSchedulesForSelectedLampId.Add(sch);
                }
            }
            if(datesComboBox.Items.Count > 0)
            {
                datesComboBox.SelectedIndex = 0;
            }
            // With three matching schedules the label reads the localized text followed by "(3):".
            sentDateLabel.Text = languageClass.getSentDateLabelText(language) + "(" + datesComboBox.Items.Count + "):";
        }
        #endregion

        #region Event methods
        //LampIds changed
        private void lampIdsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //description text is in place of lampID
            if (lampIdsComboBox.SelectedItem is string)
            {
                // The string item stands for lamp ID 0, so schedules are looked up by 0.
                initializeDatesForActualSelectedLampId(0);
                lampIdLabel.Enabled = false;
            }
            else if (lampIdsComboBox.SelectedItem is int)
            {
                initializeDatesForActualSelectedLampId(Convert.ToInt32(lampIdsComboBox.SelectedItem));
                lampIdLabel.Enabled = true;
            }
        }

        //OK button
        private void OKbutton_Click(object sender, EventArgs e)
        {
            // With no date selected the click is ignored and the dialog stays open.
            if (datesComboBox.SelectedIndex < 0)
                return;
            this.DialogResult = DialogResult.OK;
            selectedScheduleToShow = actualSchedulesForSelectedLampId[datesComboBox.SelectedIndex];
            this.Close();
        }

        //Cancel button
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }
}
