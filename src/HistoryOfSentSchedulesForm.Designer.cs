namespace EcoStreet
{
    partial class HistoryOfSentSchedulesForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryOfSentSchedulesForm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.OKbutton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sentDateLabel = new System.Windows.Forms.Label();
            this.lampIdsComboBox = new System.Windows.Forms.ComboBox();
            this.datesComboBox = new System.Windows.Forms.ComboBox();
            this.lampIdLabel = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.OKbutton);
            this.panel2.Controls.Add(this.cancelButton);
            this.panel2.Location = new System.Drawing.Point(84, 97);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(166, 35);
            this.panel2.TabIndex = 12;
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.SystemColors.Control;
            this.OKbutton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.OKbutton.Location = new System.Drawing.Point(4, 5);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 7;
            this.OKbutton.Text = "Zobraziť";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(86, 5);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Zrušiť";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.sentDateLabel);
            this.panel1.Controls.Add(this.lampIdsComboBox);
            this.panel1.Controls.Add(this.datesComboBox);
            this.panel1.Controls.Add(this.lampIdLabel);
            this.panel1.Location = new System.Drawing.Point(7, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 79);
            this.panel1.TabIndex = 11;
            // 
            // sentDateLabel
            // 
            this.sentDateLabel.Location = new System.Drawing.Point(-3, 43);
            this.sentDateLabel.Name = "sentDateLabel";
            this.sentDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sentDateLabel.Size = new System.Drawing.Size(117, 21);
            this.sentDateLabel.TabIndex = 2;
            this.sentDateLabel.Text = "Dátum odoslania:";
            this.sentDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lampIdsComboBox
            // 
            this.lampIdsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lampIdsComboBox.FormattingEnabled = true;
            this.lampIdsComboBox.Location = new System.Drawing.Point(120, 10);
            this.lampIdsComboBox.Name = "lampIdsComboBox";
            this.lampIdsComboBox.Size = new System.Drawing.Size(187, 21);
            this.lampIdsComboBox.TabIndex = 0;
            this.lampIdsComboBox.SelectedIndexChanged += new System.EventHandler(this.lampIdsComboBox_SelectedIndexChanged);
            // 
            // datesComboBox
            // 
            this.datesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datesComboBox.FormattingEnabled = true;
            this.datesComboBox.Location = new System.Drawing.Point(120, 44);
            this.datesComboBox.Name = "datesComboBox";
            this.datesComboBox.Size = new System.Drawing.Size(187, 21);
            this.datesComboBox.TabIndex = 1;
            // 
            // lampIdLabel
            // 
            this.lampIdLabel.Location = new System.Drawing.Point(15, 9);
            this.lampIdLabel.Name = "lampIdLabel";
            this.lampIdLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lampIdLabel.Size = new System.Drawing.Size(99, 21);
            this.lampIdLabel.TabIndex = 5;
            this.lampIdLabel.Text = "ID svietidla:";
            this.lampIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HistoryOfSentSchedulesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.ClientSize = new System.Drawing.Size(335, 141);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "HistoryOfSentSchedulesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "História odoslných harmonogramov";
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label sentDateLabel;
        private System.Windows.Forms.ComboBox lampIdsComboBox;
        private System.Windows.Forms.ComboBox datesComboBox;
        private System.Windows.Forms.Label lampIdLabel;
    }
}
