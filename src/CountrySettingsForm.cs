/*
 * Shows a modal dialog where the user picks a default country from a copy of the caller's combobox
 * items, with a flag drawn beside each name, or ticks a box for no country. The constructor
 * localizes the texts through Languages, copies the items and preselects the row whose position
 * maps to the incoming country ID. The ID list and the flag list are indexed by combobox position,
 * so they must line up with the copied items. Save stores the chosen ID, or -1, in
 * StartUpIndexOfCountry and closes with OK. Cancel closes through its designer-set DialogResult
 * and leaves the starting ID in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using EcoStreet.Properties;

namespace EcoStreet
{
   
    /// <summary>
    /// This class serves for pre-load screen where the default country is chosen, so default values for ballast and street lighting are loaded.
    /// </summary>
    public class CountrySettingsForm : Form
    {

        /// <summary>
        /// Holds the starting ID after construction and the saved ID (or -1) after Save, for the
        /// caller to read once the dialog closes.
        /// </summary>
        public int StartUpIndexOfCountry
        {
            set { this.startUpIndexOfCountry = value; }
            get { return this.startUpIndexOfCountry; }
        }
        private List<int> listOfOffsetsForCountries = new List<int>();
        /// <summary>
        /// Maps a combobox position to a country ID: position i belongs to item i of the copied
        /// items.
        /// </summary>
        private List<int> listOfIDsOfCountriesForCombobox = new List<int>();
        /// <summary>
        /// One flag per combobox position, read by the draw handler through e.Index.
        /// </summary>
        private List<Image> listOfFlagsForCountries = new List<Image>();
        private int startUpIndexOfCountry = 0;
        /// <summary>
        /// Konstructor pre-load screen where the default country is chosen, so default values for ballast and street lighting are loaded.
        /// </summary>
        public CountrySettingsForm(List<int> listOfOffsetsForCountries, List<int> listOfIDsOfCountriesForCombobox, List<Image> listOfFlagsForCountries, ComboBox countryComboBox, int indexOfCountry, string language, bool isSeakVersion)
        {
            this.InitializeComponent();
            Languages languages = new Languages(isSeakVersion);
            this.Text = languages.getCountrySettingsFormName(language);
            this.countryChoosingLabel.Text = languages.getCountryChoosingLabelText(language);
            this.saveButton.Text = languages.getSaveButtonCountrySettingsText(language);
            this.cancelButton.Text = languages.getCancelButtonName(language);
            this.noSelectedCountryCheckBox.Text = languages.getNoCountrySelectedText(language);
            // The caller's lists are kept by reference.
            this.listOfIDsOfCountriesForCombobox = listOfIDsOfCountriesForCombobox;
            this.listOfOffsetsForCountries = listOfOffsetsForCountries;
            this.listOfFlagsForCountries = listOfFlagsForCountries;
            // Items are copied in order so that positions match the ID and flag lists.
            foreach (var item in countryComboBox.Items)
            {
                this.countryComboBox.Items.Add(item);
            }
            this.startUpIndexOfCountry = indexOfCountry;
            // IndexOf returns -1 for an ID not in the list, such as a -1 saved earlier, which
            // leaves no row selected.
            this.countryComboBox.SelectedIndex = this.listOfIDsOfCountriesForCombobox.IndexOf(indexOfCountry);
            this.countryComboBox.DrawItem += new DrawItemEventHandler(countryComboBox_DraItemEvent);
            // Ticking the box raises CheckedChanged, which clears and disables the combobox.
            if (this.countryComboBox.SelectedIndex == -1)
                this.noSelectedCountryCheckBox.Checked = true;
        }

        /// <summary>
        /// Event Handler - user clicked to save button.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Example: with IDs [5, 7, 9] and position 2 selected, 9 is stored.
            if (this.countryComboBox.SelectedIndex >= 0)
                this.startUpIndexOfCountry = this.listOfIDsOfCountriesForCombobox[countryComboBox.SelectedIndex];
            else
                this.startUpIndexOfCountry = -1;
            // Setting DialogResult closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }
      
        /// <summary>
        ///  Event Handler - combobox item draw.
        /// </summary>
        private void countryComboBox_DraItemEvent(object sender, DrawItemEventArgs e)
        {
            try
            {
                // The background is filled only while the list is open.
                if (countryComboBox.DroppedDown)
                    e.DrawBackground();
                // The flag is a 30x20 box inset by 1 pixel, and the text starts at x+38, just past
                // it. With no selection e.Index is -1, the list indexer throws, and the empty
                // catch skips drawing.
                e.Graphics.DrawImage(this.listOfFlagsForCountries[e.Index], e.Bounds.X+1, e.Bounds.Y+1, 30, 20);
                e.Graphics.DrawRectangle(Pens.Black, e.Bounds.X+1, e.Bounds.Y+1, 30, 20);
                using (Font font = new Font(countryComboBox.Font.FontFamily, 9))
                    e.Graphics.DrawString(this.countryComboBox.Items[e.Index].ToString(), font,
                                                                                            Brushes.Black, new RectangleF(e.Bounds.X+38, e.Bounds.Y+4,
                                                                                            e.Bounds.Width, e.Bounds.Height));
                e.DrawFocusRectangle();
            }
            catch (Exception)
            { 
            }
        }

        private void noSelectedCountryCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.noSelectedCountryCheckBox.Checked)
            {
                // While the box is ticked no country can be chosen; unticking re-enables the
                // combobox but leaves it without a selection.
                this.countryComboBox.SelectedIndex = -1;
                this.countryComboBox.Enabled = false;
            }
            else
            {
                this.countryComboBox.Enabled = true;
            }
        }

        
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Names and doesnt allow to change form defaults within InicializeComponent method.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountrySettingsForm));
            this.countryChoosingLabel = new System.Windows.Forms.Label();
            this.selectCountryPanel = new System.Windows.Forms.Panel();
            this.countryComboBox = new System.Windows.Forms.ComboBox();
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.noSelectedCountryCheckBox = new System.Windows.Forms.CheckBox();
            this.selectCountryPanel.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // countryChoosingLabel
            // 
            this.countryChoosingLabel.BackColor = System.Drawing.Color.Transparent;
            this.countryChoosingLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countryChoosingLabel.Location = new System.Drawing.Point(4, 11);
            this.countryChoosingLabel.Name = "countryChoosingLabel";
            this.countryChoosingLabel.Size = new System.Drawing.Size(385, 14);
            this.countryChoosingLabel.TabIndex = 0;
            this.countryChoosingLabel.Text = "Please choose your default country of installation for ballast settings:";
            this.countryChoosingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // selectCountryPanel
            // 
            this.selectCountryPanel.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.selectCountryPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selectCountryPanel.Controls.Add(this.noSelectedCountryCheckBox);
            this.selectCountryPanel.Controls.Add(this.countryComboBox);
            this.selectCountryPanel.Controls.Add(this.countryChoosingLabel);
            this.selectCountryPanel.Location = new System.Drawing.Point(3, 4);
            this.selectCountryPanel.Name = "selectCountryPanel";
            this.selectCountryPanel.Size = new System.Drawing.Size(398, 94);
            this.selectCountryPanel.TabIndex = 1;
            // 
            // countryComboBox
            // 
            this.countryComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.countryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.countryComboBox.DropDownWidth = 270;
            this.countryComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countryComboBox.FormattingEnabled = true;
            this.countryComboBox.Location = new System.Drawing.Point(67, 34);
            this.countryComboBox.Name = "countryComboBox";
            this.countryComboBox.Size = new System.Drawing.Size(263, 28);
            this.countryComboBox.TabIndex = 1;
           
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.buttonsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonsPanel.Controls.Add(this.saveButton);
            this.buttonsPanel.Controls.Add(this.cancelButton);
            this.buttonsPanel.Location = new System.Drawing.Point(119, 104);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(166, 35);
            this.buttonsPanel.TabIndex = 11;
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.SystemColors.Control;
            this.saveButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.saveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveButton.Location = new System.Drawing.Point(4, 5);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 7;
            this.saveButton.Text = "Uložiť";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cancelButton.Location = new System.Drawing.Point(86, 5);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Zrušiť";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // noSelectedCountryCheckBox
            // 
            this.noSelectedCountryCheckBox.AutoSize = true;
            this.noSelectedCountryCheckBox.Location = new System.Drawing.Point(67, 68);
            this.noSelectedCountryCheckBox.Name = "noSelectedCountryCheckBox";
            this.noSelectedCountryCheckBox.Size = new System.Drawing.Size(121, 17);
            this.noSelectedCountryCheckBox.TabIndex = 3;
            this.noSelectedCountryCheckBox.Text = "No country selected";
            this.noSelectedCountryCheckBox.UseVisualStyleBackColor = true;
            this.noSelectedCountryCheckBox.CheckedChanged += new System.EventHandler(this.noSelectedCountryCheckBox_CheckedChanged);
            // 
            // CountrySettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.ClientSize = new System.Drawing.Size(404, 144);
            this.Controls.Add(this.buttonsPanel);
            this.Controls.Add(this.selectCountryPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CountrySettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenie krajiny";
            this.selectCountryPanel.ResumeLayout(false);
            this.selectCountryPanel.PerformLayout();
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        private Label countryChoosingLabel;
        private Panel selectCountryPanel;
        private Panel buttonsPanel;
        private Button saveButton;
        private Button cancelButton;
        private ComboBox countryComboBox;
        private CheckBox noSelectedCountryCheckBox;
    }
}
