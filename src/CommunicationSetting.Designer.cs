namespace EcoStreet
{
    partial class CommunicationSetting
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
            this.serialPortLabel = new System.Windows.Forms.Label();
            this.serialPortComboBox = new System.Windows.Forms.ComboBox();
            this.baudrateLabel = new System.Windows.Forms.Label();
            this.baudrateValueLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.serialPortLabel);
            this.mainPanel.Controls.Add(this.serialPortComboBox);
            this.mainPanel.Controls.Add(this.baudrateLabel);
            this.mainPanel.Controls.Add(this.baudrateValueLabel);
            this.mainPanel.Location = new System.Drawing.Point(15, 12);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(330, 80);
            this.mainPanel.TabIndex = 0;
            // 
            // serialPortLabel
            // 
            this.serialPortLabel.BackColor = System.Drawing.Color.Transparent;
            this.serialPortLabel.Location = new System.Drawing.Point(10, 14);
            this.serialPortLabel.Name = "serialPortLabel";
            this.serialPortLabel.Size = new System.Drawing.Size(130, 20);
            this.serialPortLabel.Text = "Sériový port";
            // 
            // serialPortComboBox
            // 
            this.serialPortComboBox.Location = new System.Drawing.Point(150, 11);
            this.serialPortComboBox.Name = "serialPortComboBox";
            this.serialPortComboBox.Size = new System.Drawing.Size(165, 22);
            this.serialPortComboBox.TabIndex = 1;
            this.serialPortComboBox.TextChanged += new System.EventHandler(this.serialPortComboBox_TextChanged);
            // 
            // baudrateLabel
            // 
            this.baudrateLabel.BackColor = System.Drawing.Color.Transparent;
            this.baudrateLabel.Location = new System.Drawing.Point(10, 46);
            this.baudrateLabel.Name = "baudrateLabel";
            this.baudrateLabel.Size = new System.Drawing.Size(130, 20);
            this.baudrateLabel.Text = "Prenosová rýchlosť";
            // 
            // baudrateValueLabel
            // 
            this.baudrateValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.baudrateValueLabel.Location = new System.Drawing.Point(150, 46);
            this.baudrateValueLabel.Name = "baudrateValueLabel";
            this.baudrateValueLabel.Size = new System.Drawing.Size(165, 20);
            this.baudrateValueLabel.Text = "9600";
            // 
            // saveButton
            // 
            this.saveButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.saveButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.saveButton.Enabled = false;
            this.saveButton.Location = new System.Drawing.Point(149, 102);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(95, 25);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "Uložiť";
            // 
            // cancelButton
            // 
            this.cancelButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(250, 102);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(95, 25);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Zrušiť";
            // 
            // CommunicationSetting
            // 
            this.AcceptButton = this.saveButton;
            this.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(360, 140);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = global::EcoStreet.Properties.Resources.EcoStreet_ico1_on1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommunicationSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Label serialPortLabel;
        private System.Windows.Forms.ComboBox serialPortComboBox;
        private System.Windows.Forms.Label baudrateLabel;
        private System.Windows.Forms.Label baudrateValueLabel;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
