/*
 * Dialog that lets the user pick a registered schedule, either by name or by its three-digit id,
 * then edit its description or delete it. Both combo boxes list the same schedules in the same
 * order, so a combo index is also an index into the schedule list. Changes go directly into the
 * list owned by the passed EvidenceOfSchedules. actualizeComboboxes rebuilds both combos from that
 * list and raises a blocking flag while it does so, which the selection and text handlers check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EcoStreet
{
    /// <summary>
    /// Dialog that edits the passed EvidenceOfSchedules in place. The caller reads
    /// IsSomethingChanged afterwards; a confirmed deletion and a saved description set it.
    /// </summary>
    public class EditEvidenceOfSchedulesForm : Form
    {
        private EvidenceOfSchedules evidenceOfSchedulesAct;
        public EvidenceOfSchedules EvidenceOfSchedulesAct
        {
            get { return evidenceOfSchedulesAct; }
            set { evidenceOfSchedulesAct = value; }
        }

        /// <summary>
        /// Once a change sets this, nothing inside the form sets it back to false; only the public
        /// setter can.
        /// </summary>
        private bool isSomethingChanged = false;
        public bool IsSomethingChanged
        {
            get { return isSomethingChanged; }
            set { isSomethingChanged = value; }
        }


        /// <summary>
        /// Defaults only; the constructor overwrites both with its arguments.
        /// </summary>
        private string applicationName = "EcoStreet 2";
        private string language = "Slovak";


        private Languages languageClass;
        private ComboBox idOfRegisteredSchedulesComboBox;
        private Label scheduleIdLabel;
        private Panel panel2;
        private Button cancelButton;
        private RichTextBox scheduleDescriptionRichTextBox;
        private Label scheduleDescriptionLabel;
        private Label scheduleNameLampIdLabel;
        private Panel mainPanel;
        private Button deleteScheduleFromEvidenceButton;
        private ComboBox scheduleNamesCombobox;
        private Button changeScheduleDescriptionButton;
        /// <summary>
        /// True only while actualizeComboboxes runs. Clearing the combos and the text box there can
        /// raise SelectedIndexChanged and TextChanged while no item is selected, and the handlers
        /// would then index the list with -1.
        /// </summary>
        private bool isBlockedChangingSelectionInCombobox = false;


        public EditEvidenceOfSchedulesForm(EvidenceOfSchedules evidenceOfSchedules, string language, string applicationName, bool isSeakVersionOfApplication)
        {
            // Must run first, because it creates the controls that the localization lines below
            // write to.
            InitializeComponent();
            languageClass = new Languages(isSeakVersionOfApplication);
            this.language = language;
            this.applicationName = applicationName;

            
            scheduleNameLampIdLabel.Text = languageClass.getScheduleNameText(this.language);
            scheduleIdLabel.Text = languageClass.getScheduleIdLabelText(this.language);
            this.Text = languageClass.getEvidenceOfSchedulesText(this.language);
            scheduleDescriptionLabel.Text = languageClass.getScheduleDescriptionText(this.language);
            deleteScheduleFromEvidenceButton.Text = languageClass.getDeleteScheduleFromEvidenceButtonText(this.language);
            changeScheduleDescriptionButton.Text = languageClass.getChangeScheduleDescriptionButtonText(this.language);
            cancelButton.Text = languageClass.getCloseButtonText(this.language);

            evidenceOfSchedulesAct = evidenceOfSchedules;

            // Fills the combos before any selection is made, so each position i in both combos
            // matches entry i of ListOfRegisteredScheduled.
            actualizeComboboxes();

            // Setting the name combo to 0 fires its handler, which also sets the id combo to 0 and
            // loads the description. The second assignment repeats the same index, so it raises no
            // further event. With an empty list nothing is selected, and the delete and save
            // buttons keep the disabled state set in the designer.
            if (evidenceOfSchedulesAct.ListOfRegisteredScheduled.Count > 0)
            {
                scheduleNamesCombobox.SelectedIndex = 0;
                idOfRegisteredSchedulesComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds both combos from the list and leaves nothing selected. The description box is
        /// emptied and disabled until a selection enables it again.
        /// </summary>
        private void actualizeComboboxes()
        {
            isBlockedChangingSelectionInCombobox = true;
            scheduleDescriptionRichTextBox.Enabled = false;
            scheduleDescriptionRichTextBox.Text = "";

            idOfRegisteredSchedulesComboBox.Items.Clear();
            scheduleNamesCombobox.Items.Clear();

            foreach (Schedule schedule in evidenceOfSchedulesAct.ListOfRegisteredScheduled)
            {
                // Pads the id to three digits, for example 7 becomes "007".
                idOfRegisteredSchedulesComboBox.Items.Add(schedule.ScheduleId.ToString("000"));
                scheduleNamesCombobox.Items.Add(schedule.ScheduleName);
            }

            isBlockedChangingSelectionInCombobox = false;
        }

        /// <summary>
        /// Keeps the two combos on the same index. Setting the id combo fires its handler, which
        /// sets this combo back to the index it already has. Because that index does not change, no
        /// further event follows and the bounce stops after one round.
        /// </summary>
        private void scheduleNamesCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isBlockedChangingSelectionInCombobox)
            {
                scheduleDescriptionRichTextBox.Enabled = true;
                deleteScheduleFromEvidenceButton.Enabled = true;
                idOfRegisteredSchedulesComboBox.SelectedIndex = scheduleNamesCombobox.SelectedIndex;

                // Assigning the text raises TextChanged. The text now equals the stored
                // description, so that handler disables the save button.
                scheduleDescriptionRichTextBox.Text = evidenceOfSchedulesAct.ListOfRegisteredScheduled[idOfRegisteredSchedulesComboBox.SelectedIndex].ScheduleDescription;
                deleteScheduleFromEvidenceButton.Enabled = true;
            }
        }

        private void idOfRegisteredSchedulesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isBlockedChangingSelectionInCombobox)
            {
                scheduleDescriptionRichTextBox.Enabled = true;
                deleteScheduleFromEvidenceButton.Enabled = true;
                scheduleNamesCombobox.SelectedIndex = idOfRegisteredSchedulesComboBox.SelectedIndex;

                scheduleDescriptionRichTextBox.Text = evidenceOfSchedulesAct.ListOfRegisteredScheduled[idOfRegisteredSchedulesComboBox.SelectedIndex].ScheduleDescription;
                deleteScheduleFromEvidenceButton.Enabled = true;
            }
        }

        /// <summary>
        /// Removes the entry by its position in the combo, not by ScheduleId. After the combos are
        /// refilled nothing is selected, so both buttons are disabled until the user picks another
        /// schedule.
        /// </summary>
        private void deleteScheduleFromEvidenceButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(languageClass.getMessageForQuestionForDeletingScheduleFromEvidence(language), applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                evidenceOfSchedulesAct.ListOfRegisteredScheduled.RemoveAt(idOfRegisteredSchedulesComboBox.SelectedIndex);
                actualizeComboboxes();
                deleteScheduleFromEvidenceButton.Enabled = false;
                changeScheduleDescriptionButton.Enabled = false;

                isSomethingChanged = true;
            }
        }

        private void changeScheduleDescriptionButton_Click(object sender, EventArgs e)
        {
            // Writes straight into the shared Schedule object, and marks the register for saving.
            evidenceOfSchedulesAct.ListOfRegisteredScheduled[idOfRegisteredSchedulesComboBox.SelectedIndex].ScheduleDescription = scheduleDescriptionRichTextBox.Text;
            isSomethingChanged = true;
            // Stays disabled until TextChanged sees text that differs from the stored description
            // again.
            changeScheduleDescriptionButton.Enabled = false;
        }

        /// <summary>
        /// Enables saving only when the edited text differs from the description stored for the
        /// selected schedule. string.Equals compares ordinally, so a stored "A" against a typed "A
        /// " enables the button.
        /// </summary>
        private void scheduleDescriptionRichTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!isBlockedChangingSelectionInCombobox)
            {
                if (evidenceOfSchedulesAct.ListOfRegisteredScheduled[idOfRegisteredSchedulesComboBox.SelectedIndex].ScheduleDescription.Equals(scheduleDescriptionRichTextBox.Text))
                {
                    changeScheduleDescriptionButton.Enabled = false;
                }
                else
                {
                    changeScheduleDescriptionButton.Enabled = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components = null;
        /// <summary>
        /// Designer layout. The save and delete buttons start disabled, and cancelButton carries
        /// DialogResult.Cancel, so clicking it closes the dialog when the form is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditEvidenceOfSchedulesForm));
            this.idOfRegisteredSchedulesComboBox = new System.Windows.Forms.ComboBox();
            this.scheduleIdLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.scheduleDescriptionRichTextBox = new System.Windows.Forms.RichTextBox();
            this.scheduleDescriptionLabel = new System.Windows.Forms.Label();
            this.scheduleNameLampIdLabel = new System.Windows.Forms.Label();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.changeScheduleDescriptionButton = new System.Windows.Forms.Button();
            this.deleteScheduleFromEvidenceButton = new System.Windows.Forms.Button();
            this.scheduleNamesCombobox = new System.Windows.Forms.ComboBox();
            this.panel2.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // idOfRegisteredSchedulesComboBox
            // 
            this.idOfRegisteredSchedulesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.idOfRegisteredSchedulesComboBox.FormattingEnabled = true;
            this.idOfRegisteredSchedulesComboBox.Location = new System.Drawing.Point(129, 48);
            this.idOfRegisteredSchedulesComboBox.Name = "idOfRegisteredSchedulesComboBox";
            this.idOfRegisteredSchedulesComboBox.Size = new System.Drawing.Size(70, 21);
            this.idOfRegisteredSchedulesComboBox.TabIndex = 9;
            this.idOfRegisteredSchedulesComboBox.SelectedIndexChanged += new System.EventHandler(this.idOfRegisteredSchedulesComboBox_SelectedIndexChanged);
            // 
            // scheduleIdLabel
            // 
            this.scheduleIdLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleIdLabel.Location = new System.Drawing.Point(-3, 40);
            this.scheduleIdLabel.Name = "scheduleIdLabel";
            this.scheduleIdLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scheduleIdLabel.Size = new System.Drawing.Size(126, 35);
            this.scheduleIdLabel.TabIndex = 8;
            this.scheduleIdLabel.Text = "Identifikačné číslo harmonogramu:";
            this.scheduleIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cancelButton);
            this.panel2.Location = new System.Drawing.Point(119, 234);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(121, 35);
            this.panel2.TabIndex = 16;
            // 
            // cancelButton
            // 
            this.cancelButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cancelButton.Location = new System.Drawing.Point(19, 5);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Ukončiť";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // scheduleDescriptionRichTextBox
            // 
            this.scheduleDescriptionRichTextBox.Location = new System.Drawing.Point(129, 84);
            this.scheduleDescriptionRichTextBox.Name = "scheduleDescriptionRichTextBox";
            this.scheduleDescriptionRichTextBox.Size = new System.Drawing.Size(199, 96);
            this.scheduleDescriptionRichTextBox.TabIndex = 7;
            this.scheduleDescriptionRichTextBox.Text = "";
            this.scheduleDescriptionRichTextBox.TextChanged += new System.EventHandler(this.scheduleDescriptionRichTextBox_TextChanged);
            // 
            // scheduleDescriptionLabel
            // 
            this.scheduleDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleDescriptionLabel.Location = new System.Drawing.Point(0, 85);
            this.scheduleDescriptionLabel.Name = "scheduleDescriptionLabel";
            this.scheduleDescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scheduleDescriptionLabel.Size = new System.Drawing.Size(123, 44);
            this.scheduleDescriptionLabel.TabIndex = 2;
            this.scheduleDescriptionLabel.Text = "Popis k harmonogramu:";
            this.scheduleDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // scheduleNameLampIdLabel
            // 
            this.scheduleNameLampIdLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleNameLampIdLabel.Location = new System.Drawing.Point(3, 11);
            this.scheduleNameLampIdLabel.Name = "scheduleNameLampIdLabel";
            this.scheduleNameLampIdLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scheduleNameLampIdLabel.Size = new System.Drawing.Size(120, 21);
            this.scheduleNameLampIdLabel.TabIndex = 5;
            this.scheduleNameLampIdLabel.Text = "Názov harmonogramu:";
            this.scheduleNameLampIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.Transparent;
            this.mainPanel.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.changeScheduleDescriptionButton);
            this.mainPanel.Controls.Add(this.deleteScheduleFromEvidenceButton);
            this.mainPanel.Controls.Add(this.scheduleNamesCombobox);
            this.mainPanel.Controls.Add(this.idOfRegisteredSchedulesComboBox);
            this.mainPanel.Controls.Add(this.scheduleIdLabel);
            this.mainPanel.Controls.Add(this.scheduleDescriptionRichTextBox);
            this.mainPanel.Controls.Add(this.scheduleDescriptionLabel);
            this.mainPanel.Controls.Add(this.scheduleNameLampIdLabel);
            this.mainPanel.Location = new System.Drawing.Point(12, 12);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(336, 216);
            this.mainPanel.TabIndex = 15;
            // 
            // changeScheduleDescriptionButton
            // 
            this.changeScheduleDescriptionButton.BackColor = System.Drawing.SystemColors.Control;
            this.changeScheduleDescriptionButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.changeScheduleDescriptionButton.Enabled = false;
            this.changeScheduleDescriptionButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.changeScheduleDescriptionButton.Location = new System.Drawing.Point(161, 186);
            this.changeScheduleDescriptionButton.Name = "changeScheduleDescriptionButton";
            this.changeScheduleDescriptionButton.Size = new System.Drawing.Size(137, 22);
            this.changeScheduleDescriptionButton.TabIndex = 12;
            this.changeScheduleDescriptionButton.Text = "Uložiť popis";
            this.changeScheduleDescriptionButton.UseVisualStyleBackColor = false;
            this.changeScheduleDescriptionButton.Click += new System.EventHandler(this.changeScheduleDescriptionButton_Click);
            // 
            // deleteScheduleFromEvidenceButton
            // 
            this.deleteScheduleFromEvidenceButton.BackColor = System.Drawing.SystemColors.Control;
            this.deleteScheduleFromEvidenceButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.deleteScheduleFromEvidenceButton.Enabled = false;
            this.deleteScheduleFromEvidenceButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deleteScheduleFromEvidenceButton.Location = new System.Drawing.Point(208, 40);
            this.deleteScheduleFromEvidenceButton.Name = "deleteScheduleFromEvidenceButton";
            this.deleteScheduleFromEvidenceButton.Size = new System.Drawing.Size(120, 38);
            this.deleteScheduleFromEvidenceButton.TabIndex = 11;
            this.deleteScheduleFromEvidenceButton.Text = "Odstrániť harmonogram";
            this.deleteScheduleFromEvidenceButton.UseVisualStyleBackColor = false;
            this.deleteScheduleFromEvidenceButton.Click += new System.EventHandler(this.deleteScheduleFromEvidenceButton_Click);
            // 
            // scheduleNamesCombobox
            // 
            this.scheduleNamesCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scheduleNamesCombobox.FormattingEnabled = true;
            this.scheduleNamesCombobox.Location = new System.Drawing.Point(129, 12);
            this.scheduleNamesCombobox.Name = "scheduleNamesCombobox";
            this.scheduleNamesCombobox.Size = new System.Drawing.Size(199, 21);
            this.scheduleNamesCombobox.TabIndex = 10;
            this.scheduleNamesCombobox.SelectedIndexChanged += new System.EventHandler(this.scheduleNamesCombobox_SelectedIndexChanged);
            // 
            // EditEvidenceOfSchedulesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.ClientSize = new System.Drawing.Size(359, 277);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "EditEvidenceOfSchedulesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EditEvidenceOfSchedulesForm";
            this.panel2.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
