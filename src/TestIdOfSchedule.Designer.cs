namespace EcoStreet
{
    partial class TestIdOfSchedule
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestIdOfSchedule));
            this.mainPanel = new System.Windows.Forms.Panel();
            this.testPresenceOfAnyScheduleButton = new System.Windows.Forms.Button();
            this.P1V10D2IradioButton2 = new System.Windows.Forms.RadioButton();
            this.h20radioButton = new System.Windows.Forms.RadioButton();
            this.softwareVersionOfDemodulatorLabel = new System.Windows.Forms.Label();
            this.scheduleNamesCombobox = new System.Windows.Forms.ComboBox();
            this.idOfRegisteredSchedulesComboBox = new System.Windows.Forms.ComboBox();
            this.scheduleIdLabel = new System.Windows.Forms.Label();
            this.scheduleNameLampIdLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.closeButton = new System.Windows.Forms.Button();
            this.executeTestButton = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mainPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.testPresenceOfAnyScheduleButton);
            this.mainPanel.Controls.Add(this.P1V10D2IradioButton2);
            this.mainPanel.Controls.Add(this.h20radioButton);
            this.mainPanel.Controls.Add(this.softwareVersionOfDemodulatorLabel);
            this.mainPanel.Controls.Add(this.scheduleNamesCombobox);
            this.mainPanel.Controls.Add(this.idOfRegisteredSchedulesComboBox);
            this.mainPanel.Controls.Add(this.scheduleIdLabel);
            this.mainPanel.Controls.Add(this.scheduleNameLampIdLabel);
            this.mainPanel.Controls.Add(this.progressBar);
            this.mainPanel.Controls.Add(this.executeTestButton);
            this.mainPanel.Location = new System.Drawing.Point(12, 12);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(464, 193);
            this.mainPanel.TabIndex = 0;
            // 
            // testPresenceOfAnyScheduleButton
            // 
            this.testPresenceOfAnyScheduleButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.testPresenceOfAnyScheduleButton.Enabled = false;
            this.testPresenceOfAnyScheduleButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.testPresenceOfAnyScheduleButton.Location = new System.Drawing.Point(50, 154);
            this.testPresenceOfAnyScheduleButton.Name = "testPresenceOfAnyScheduleButton";
            this.testPresenceOfAnyScheduleButton.Size = new System.Drawing.Size(366, 23);
            this.testPresenceOfAnyScheduleButton.TabIndex = 18;
            this.testPresenceOfAnyScheduleButton.Text = "Otestovať prítomnosť ľubovoľného harmonogramu";
            this.testPresenceOfAnyScheduleButton.UseVisualStyleBackColor = true;
            this.testPresenceOfAnyScheduleButton.Click += new System.EventHandler(this.testPresenceOfAnyScheduleButton_Click);
            // 
            // P1V10D2IradioButton2
            // 
            this.P1V10D2IradioButton2.BackColor = System.Drawing.Color.Transparent;
            this.P1V10D2IradioButton2.Location = new System.Drawing.Point(316, 21);
            this.P1V10D2IradioButton2.Name = "P1V10D2IradioButton2";
            this.P1V10D2IradioButton2.Size = new System.Drawing.Size(100, 17);
            this.P1V10D2IradioButton2.TabIndex = 17;
            this.P1V10D2IradioButton2.Text = "X*P**";
            this.P1V10D2IradioButton2.UseVisualStyleBackColor = false;
            // 
            // h20radioButton
            // 
            this.h20radioButton.BackColor = System.Drawing.Color.Transparent;
            this.h20radioButton.Checked = true;
            this.h20radioButton.Location = new System.Drawing.Point(226, 17);
            this.h20radioButton.Name = "h20radioButton";
            this.h20radioButton.Size = new System.Drawing.Size(84, 24);
            this.h20radioButton.TabIndex = 16;
            this.h20radioButton.TabStop = true;
            this.h20radioButton.Text = "H20, L20";
            this.h20radioButton.UseVisualStyleBackColor = false;
            this.h20radioButton.CheckedChanged += new System.EventHandler(this.h20radioButton_CheckedChanged);
            // 
            // softwareVersionOfDemodulatorLabel
            // 
            this.softwareVersionOfDemodulatorLabel.BackColor = System.Drawing.Color.Transparent;
            this.softwareVersionOfDemodulatorLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.softwareVersionOfDemodulatorLabel.Location = new System.Drawing.Point(18, 19);
            this.softwareVersionOfDemodulatorLabel.Name = "softwareVersionOfDemodulatorLabel";
            this.softwareVersionOfDemodulatorLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.softwareVersionOfDemodulatorLabel.Size = new System.Drawing.Size(193, 21);
            this.softwareVersionOfDemodulatorLabel.TabIndex = 15;
            this.softwareVersionOfDemodulatorLabel.Text = "Verzia softvéru demodulátora:";
            this.softwareVersionOfDemodulatorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // scheduleNamesCombobox
            // 
            this.scheduleNamesCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scheduleNamesCombobox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleNamesCombobox.FormattingEnabled = true;
            this.scheduleNamesCombobox.Location = new System.Drawing.Point(217, 50);
            this.scheduleNamesCombobox.Name = "scheduleNamesCombobox";
            this.scheduleNamesCombobox.Size = new System.Drawing.Size(199, 21);
            this.scheduleNamesCombobox.TabIndex = 14;
            this.scheduleNamesCombobox.SelectedIndexChanged += new System.EventHandler(this.scheduleNamesCombobox_SelectedIndexChanged);
            // 
            // idOfRegisteredSchedulesComboBox
            // 
            this.idOfRegisteredSchedulesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.idOfRegisteredSchedulesComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idOfRegisteredSchedulesComboBox.FormattingEnabled = true;
            this.idOfRegisteredSchedulesComboBox.Location = new System.Drawing.Point(217, 86);
            this.idOfRegisteredSchedulesComboBox.Name = "idOfRegisteredSchedulesComboBox";
            this.idOfRegisteredSchedulesComboBox.Size = new System.Drawing.Size(80, 21);
            this.idOfRegisteredSchedulesComboBox.TabIndex = 13;
            this.idOfRegisteredSchedulesComboBox.SelectedIndexChanged += new System.EventHandler(this.idOfRegisteredSchedulesComboBox_SelectedIndexChanged);
            // 
            // scheduleIdLabel
            // 
            this.scheduleIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.scheduleIdLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleIdLabel.Location = new System.Drawing.Point(79, 78);
            this.scheduleIdLabel.Name = "scheduleIdLabel";
            this.scheduleIdLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scheduleIdLabel.Size = new System.Drawing.Size(132, 35);
            this.scheduleIdLabel.TabIndex = 12;
            this.scheduleIdLabel.Text = "Identifikačné číslo harmonogramu:";
            this.scheduleIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // scheduleNameLampIdLabel
            // 
            this.scheduleNameLampIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.scheduleNameLampIdLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleNameLampIdLabel.Location = new System.Drawing.Point(79, 49);
            this.scheduleNameLampIdLabel.Name = "scheduleNameLampIdLabel";
            this.scheduleNameLampIdLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scheduleNameLampIdLabel.Size = new System.Drawing.Size(132, 21);
            this.scheduleNameLampIdLabel.TabIndex = 11;
            this.scheduleNameLampIdLabel.Text = "Názov harmonogramu:";
            this.scheduleNameLampIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(303, 86);
            this.progressBar.MarqueeAnimationSpeed = 20;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(113, 21);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 4;
            this.progressBar.Visible = false;
            // 
            // closeButton
            // 
            this.closeButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.Location = new System.Drawing.Point(13, 5);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(76, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Ukončiť";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // executeTestButton
            // 
            this.executeTestButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.executeTestButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.executeTestButton.Location = new System.Drawing.Point(50, 125);
            this.executeTestButton.Name = "executeTestButton";
            this.executeTestButton.Size = new System.Drawing.Size(366, 23);
            this.executeTestButton.TabIndex = 2;
            this.executeTestButton.Text = "Vykonať test ID harmonogramu";
            this.executeTestButton.UseVisualStyleBackColor = true;
            this.executeTestButton.Click += new System.EventHandler(this.testVersionButton_Click);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.closeButton);
            this.panel2.Location = new System.Drawing.Point(192, 211);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(105, 35);
            this.panel2.TabIndex = 14;
            // 
            // TestIdOfSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.ClientSize = new System.Drawing.Size(489, 254);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TestIdOfSchedule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Test ";
            this.mainPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Button executeTestButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ComboBox scheduleNamesCombobox;
        private System.Windows.Forms.ComboBox idOfRegisteredSchedulesComboBox;
        private System.Windows.Forms.Label scheduleIdLabel;
        private System.Windows.Forms.Label scheduleNameLampIdLabel;
        private System.Windows.Forms.Button testPresenceOfAnyScheduleButton;
        private System.Windows.Forms.RadioButton P1V10D2IradioButton2;
        private System.Windows.Forms.RadioButton h20radioButton;
        private System.Windows.Forms.Label softwareVersionOfDemodulatorLabel;
        private System.Windows.Forms.Panel panel2;
    }
}
