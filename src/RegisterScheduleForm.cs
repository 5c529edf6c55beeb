/*
 * Edits, in place, the Schedule object the caller hands in, filling in its name, id and
 * description. The constructor localizes the texts, lists the ids evidenceOfSchedules reports as
 * free, selects the first one and starts the name from FileName. Save stays disabled until the
 * name is non-blank and an id is selected. Clicking Save writes the fields and returns OK, while
 * Cancel leaves the object untouched.
 */
using System;
using System.Windows.Forms;

namespace EcoStreet
{
    /// <summary>
    /// Tools -> Schedule registration: names the schedule, gives it a free schedule id and a
    /// description. The caller adds the schedule to the register.
    /// </summary>
    public partial class RegisterScheduleForm : Form
    {
        private readonly Schedule schedule;

        public Schedule Schedule
        {
            get { return schedule; }
        }

        public RegisterScheduleForm(EvidenceOfSchedules evidenceOfSchedules, Schedule schedule, string language, string applicationName, bool isBriletorVersionOfApplication)
        {
            InitializeComponent();
            this.schedule = schedule;
            Languages languageClass = new Languages(isBriletorVersionOfApplication);
            this.Text = languageClass.getScheduleRegistrationText(language);
            scheduleNameLabel.Text = languageClass.getScheduleNameText(language);
            scheduleIdLabel.Text = languageClass.getScheduleIdLabelText(language);
            scheduleDescriptionLabel.Text = languageClass.getScheduleDescriptionText(language);
            saveButton.Text = languageClass.getSaveButtonText(language);
            cancelButton.Text = languageClass.getCancelButtonText(language);
            foreach (int id in evidenceOfSchedules.getAvailableSchedulesIDs())
                scheduleIdComboBox.Items.Add(id);
            // With no free ids nothing gets selected, so SelectedItem stays null and Save can
            // never be enabled.
            if (scheduleIdComboBox.Items.Count > 0)
                scheduleIdComboBox.SelectedIndex = 0;
            // A non-empty name raises TextChanged here, which enables Save at once; "" leaves Text
            // unchanged, so Save stays disabled.
            scheduleNameTextBox.Text = schedule.FileName ?? "";
        }

        /// <summary>
        /// An empty name cannot be saved.
        /// </summary>
        private void scheduleNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // For example, a name of three spaces trims to "" and keeps Save disabled.
            saveButton.Enabled = scheduleNameTextBox.Text.Trim() != "" && scheduleIdComboBox.SelectedItem != null;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            schedule.ScheduleName = scheduleNameTextBox.Text.Trim();
            // FileName is overwritten with the trimmed name, replacing the name the dialog started
            // from.
            schedule.FileName = schedule.ScheduleName;
            schedule.ScheduleId = (int)scheduleIdComboBox.SelectedItem;
            schedule.ScheduleDescription = scheduleDescriptionTextBox.Text;
            // Setting DialogResult closes the modal dialog and hands OK back to ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
