namespace EcoStreet
{
    partial class CLOForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CLOForm));
            this.mainPanel = new System.Windows.Forms.Panel();
            this.deactivateCLOButton = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.setCLOButton = new System.Windows.Forms.Button();
            this.periodTo100percPowInNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.initialPowerInputNmericUpDown = new System.Windows.Forms.NumericUpDown();
            this.periodTo100percPowInLabel = new System.Windows.Forms.Label();
            this.initialPowerInputLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodTo100percPowInNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.initialPowerInputNmericUpDown)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.deactivateCLOButton);
            this.mainPanel.Controls.Add(this.progressBar);
            this.mainPanel.Controls.Add(this.setCLOButton);
            this.mainPanel.Controls.Add(this.periodTo100percPowInNumericUpDown);
            this.mainPanel.Controls.Add(this.initialPowerInputNmericUpDown);
            this.mainPanel.Controls.Add(this.periodTo100percPowInLabel);
            this.mainPanel.Controls.Add(this.initialPowerInputLabel);
            this.mainPanel.Location = new System.Drawing.Point(15, 12);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(370, 106);
            this.mainPanel.TabIndex = 0;
            // 
            // deactivateCLOButton
            // 
            this.deactivateCLOButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.deactivateCLOButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deactivateCLOButton.Location = new System.Drawing.Point(150, 68);
            this.deactivateCLOButton.Name = "deactivateCLOButton";
            this.deactivateCLOButton.Size = new System.Drawing.Size(115, 23);
            this.deactivateCLOButton.TabIndex = 22;
            this.deactivateCLOButton.Text = "Deaktivovať";
            this.deactivateCLOButton.UseVisualStyleBackColor = true;
            this.deactivateCLOButton.Click += new System.EventHandler(this.deactivateCLOButton_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(44, 68);
            this.progressBar.MarqueeAnimationSpeed = 20;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 21);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 21;
            this.progressBar.Visible = false;
            // 
            // setCLOButton
            // 
            this.setCLOButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.setCLOButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.setCLOButton.Location = new System.Drawing.Point(271, 68);
            this.setCLOButton.Name = "setCLOButton";
            this.setCLOButton.Size = new System.Drawing.Size(80, 23);
            this.setCLOButton.TabIndex = 19;
            this.setCLOButton.Text = "Nastaviť";
            this.setCLOButton.UseVisualStyleBackColor = true;
            this.setCLOButton.Click += new System.EventHandler(this.setCLOButton_Click);
            // 
            // periodTo100percPowInNumericUpDown
            // 
            this.periodTo100percPowInNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.periodTo100percPowInNumericUpDown.Location = new System.Drawing.Point(306, 40);
            this.periodTo100percPowInNumericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.periodTo100percPowInNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.periodTo100percPowInNumericUpDown.Name = "periodTo100percPowInNumericUpDown";
            this.periodTo100percPowInNumericUpDown.Size = new System.Drawing.Size(45, 22);
            this.periodTo100percPowInNumericUpDown.TabIndex = 18;
            this.periodTo100percPowInNumericUpDown.TabStop = false;
            this.periodTo100percPowInNumericUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // initialPowerInputNmericUpDown
            // 
            this.initialPowerInputNmericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.initialPowerInputNmericUpDown.Location = new System.Drawing.Point(306, 13);
            this.initialPowerInputNmericUpDown.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.initialPowerInputNmericUpDown.Name = "initialPowerInputNmericUpDown";
            this.initialPowerInputNmericUpDown.Size = new System.Drawing.Size(45, 22);
            this.initialPowerInputNmericUpDown.TabIndex = 17;
            this.initialPowerInputNmericUpDown.TabStop = false;
            this.initialPowerInputNmericUpDown.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            // 
            // periodTo100percPowInLabel
            // 
            this.periodTo100percPowInLabel.BackColor = System.Drawing.Color.Transparent;
            this.periodTo100percPowInLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.periodTo100percPowInLabel.Location = new System.Drawing.Point(3, 39);
            this.periodTo100percPowInLabel.Name = "periodTo100percPowInLabel";
            this.periodTo100percPowInLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.periodTo100percPowInLabel.Size = new System.Drawing.Size(297, 21);
            this.periodTo100percPowInLabel.TabIndex = 13;
            this.periodTo100percPowInLabel.Text = "Obdobie pre dosiahnutie 100% príkonu [rok]:";
            this.periodTo100percPowInLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // initialPowerInputLabel
            // 
            this.initialPowerInputLabel.BackColor = System.Drawing.Color.Transparent;
            this.initialPowerInputLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.initialPowerInputLabel.Location = new System.Drawing.Point(90, 12);
            this.initialPowerInputLabel.Name = "initialPowerInputLabel";
            this.initialPowerInputLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.initialPowerInputLabel.Size = new System.Drawing.Size(210, 21);
            this.initialPowerInputLabel.TabIndex = 12;
            this.initialPowerInputLabel.Text = "Začiatočný príkon [%]:";
            this.initialPowerInputLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // closeButton
            // 
            this.closeButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.Location = new System.Drawing.Point(11, 5);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(80, 23);
            this.closeButton.TabIndex = 20;
            this.closeButton.Text = "Ukončiť";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.closeButton);
            this.panel2.Location = new System.Drawing.Point(148, 124);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(105, 35);
            this.panel2.TabIndex = 21;
            // 
            // CLOForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.ClientSize = new System.Drawing.Size(400, 167);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CLOForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Konštatný svetelný tok";
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.periodTo100percPowInNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.initialPowerInputNmericUpDown)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Label periodTo100percPowInLabel;
        private System.Windows.Forms.Label initialPowerInputLabel;
        private System.Windows.Forms.NumericUpDown periodTo100percPowInNumericUpDown;
        private System.Windows.Forms.NumericUpDown initialPowerInputNmericUpDown;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button setCLOButton;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button deactivateCLOButton;
        private System.Windows.Forms.Panel panel2;
    }
}
