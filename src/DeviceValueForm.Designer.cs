namespace EcoStreet
{
    partial class DeviceValueForm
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
            this.valueLabel = new System.Windows.Forms.Label();
            this.valueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.executeButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTextureLightDarker;
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.valueLabel);
            this.mainPanel.Controls.Add(this.valueNumericUpDown);
            this.mainPanel.Controls.Add(this.progressBar);
            this.mainPanel.Controls.Add(this.executeButton);
            this.mainPanel.Location = new System.Drawing.Point(15, 12);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(370, 90);
            this.mainPanel.TabIndex = 0;
            // 
            // valueLabel
            // 
            this.valueLabel.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel.Location = new System.Drawing.Point(10, 14);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(260, 20);
            // 
            // valueNumericUpDown
            // 
            this.valueNumericUpDown.Location = new System.Drawing.Point(280, 12);
            this.valueNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.valueNumericUpDown.Name = "valueNumericUpDown";
            this.valueNumericUpDown.Size = new System.Drawing.Size(75, 22);
            this.valueNumericUpDown.TabIndex = 1;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(10, 52);
            this.progressBar.MarqueeAnimationSpeed = 20;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(200, 23);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.Visible = false;
            // 
            // executeButton
            // 
            this.executeButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.executeButton.Location = new System.Drawing.Point(240, 52);
            this.executeButton.Name = "executeButton";
            this.executeButton.Size = new System.Drawing.Size(115, 23);
            this.executeButton.TabIndex = 2;
            this.executeButton.Click += new System.EventHandler(this.executeButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(290, 112);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(95, 25);
            this.closeButton.TabIndex = 3;
            // 
            // DeviceValueForm
            // 
            this.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.closeButton);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = global::EcoStreet.Properties.Resources.EcoStreet_ico1_on1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceValueForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.valueNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Label valueLabel;
        private System.Windows.Forms.NumericUpDown valueNumericUpDown;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button executeButton;
        private System.Windows.Forms.Button closeButton;
    }
}
