namespace EcoStreet
{
    partial class RegisterScheduleForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mainPanel = new System.Windows.Forms.Panel();
            this.scheduleNameLabel = new System.Windows.Forms.Label();
            this.scheduleNameTextBox = new System.Windows.Forms.TextBox();
            this.scheduleIdLabel = new System.Windows.Forms.Label();
            this.scheduleIdComboBox = new System.Windows.Forms.ComboBox();
            this.scheduleDescriptionLabel = new System.Windows.Forms.Label();
            this.scheduleDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.scheduleNameLabel);
            this.mainPanel.Controls.Add(this.scheduleNameTextBox);
            this.mainPanel.Controls.Add(this.scheduleIdLabel);
            this.mainPanel.Controls.Add(this.scheduleIdComboBox);
            this.mainPanel.Controls.Add(this.scheduleDescriptionLabel);
            this.mainPanel.Controls.Add(this.scheduleDescriptionTextBox);
            this.mainPanel.Location = new System.Drawing.Point(15, 12);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(400, 200);
            this.mainPanel.TabIndex = 0;
            // 
            // scheduleNameLabel
            // 
            this.scheduleNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.scheduleNameLabel.Location = new System.Drawing.Point(10, 14);
            this.scheduleNameLabel.Name = "scheduleNameLabel";
            this.scheduleNameLabel.Size = new System.Drawing.Size(150, 20);
            // 
            // scheduleNameTextBox
            // 
            this.scheduleNameTextBox.Location = new System.Drawing.Point(165, 11);
            this.scheduleNameTextBox.Name = "scheduleNameTextBox";
            this.scheduleNameTextBox.Size = new System.Drawing.Size(220, 22);
            this.scheduleNameTextBox.TabIndex = 1;
            this.scheduleNameTextBox.TextChanged += new System.EventHandler(this.scheduleNameTextBox_TextChanged);
            // 
            // scheduleIdLabel
            // 
            this.scheduleIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.scheduleIdLabel.Location = new System.Drawing.Point(10, 46);
            this.scheduleIdLabel.Name = "scheduleIdLabel";
            this.scheduleIdLabel.Size = new System.Drawing.Size(150, 20);
            // 
            // scheduleIdComboBox
            // 
            this.scheduleIdComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scheduleIdComboBox.Location = new System.Drawing.Point(165, 43);
            this.scheduleIdComboBox.Name = "scheduleIdComboBox";
            this.scheduleIdComboBox.Size = new System.Drawing.Size(80, 22);
            this.scheduleIdComboBox.TabIndex = 2;
            // 
            // scheduleDescriptionLabel
            // 
            this.scheduleDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.scheduleDescriptionLabel.Location = new System.Drawing.Point(10, 78);
            this.scheduleDescriptionLabel.Name = "scheduleDescriptionLabel";
            this.scheduleDescriptionLabel.Size = new System.Drawing.Size(375, 20);
            // 
            // scheduleDescriptionTextBox
            // 
            this.scheduleDescriptionTextBox.Location = new System.Drawing.Point(10, 100);
            this.scheduleDescriptionTextBox.Multiline = true;
            this.scheduleDescriptionTextBox.Name = "scheduleDescriptionTextBox";
            this.scheduleDescriptionTextBox.Size = new System.Drawing.Size(375, 85);
            this.scheduleDescriptionTextBox.TabIndex = 3;
            // 
            // saveButton
            // 
            this.saveButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.saveButton.Enabled = false;
            this.saveButton.Location = new System.Drawing.Point(219, 222);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(95, 25);
            this.saveButton.TabIndex = 4;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(320, 222);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(95, 25);
            this.cancelButton.TabIndex = 5;
            // 
            // RegisterScheduleForm
            // 
            this.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(430, 260);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = global::EcoStreet.Properties.Resources.EcoStreet_ico1_on1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterScheduleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Label scheduleNameLabel;
        private System.Windows.Forms.TextBox scheduleNameTextBox;
        private System.Windows.Forms.Label scheduleIdLabel;
        private System.Windows.Forms.ComboBox scheduleIdComboBox;
        private System.Windows.Forms.Label scheduleDescriptionLabel;
        private System.Windows.Forms.TextBox scheduleDescriptionTextBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
