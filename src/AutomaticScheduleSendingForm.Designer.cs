namespace EcoStreet
{
    partial class AutomaticScheduleSendingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomaticScheduleSendingForm));
            this.startSendingButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.numberOfSentSchedulesToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.comPortNameToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.consumptionToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.firstLabel = new System.Windows.Forms.Label();
            this.secondLabel = new System.Windows.Forms.Label();
            this.thirdLabel = new System.Windows.Forms.Label();
            this.firstLoadingPictureBox = new System.Windows.Forms.PictureBox();
            this.secondLoadingPictureBox = new System.Windows.Forms.PictureBox();
            this.firstVlabel = new System.Windows.Forms.Label();
            this.thirdLoadingPictureBox = new System.Windows.Forms.PictureBox();
            this.secondVlabel = new System.Windows.Forms.Label();
            this.thirdVlabel = new System.Windows.Forms.Label();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.soundButton = new System.Windows.Forms.Button();
            this.secondXlabel = new System.Windows.Forms.Label();
            this.thirdXlabel = new System.Windows.Forms.Label();
            this.nextBallastLabel = new System.Windows.Forms.Label();
            this.firstXlabel = new System.Windows.Forms.Label();
            this.sendMaxCodeButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.settingsPanel = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.maximumPowrInputForSuccessfulSentNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maximalPowerInputForSuccessfulSentScheduleLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.minimumPowrInputForSendingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minimalPowerInputForStartingSendingLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pauseDurationAfterSendingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.pauseDurationAfterSendingScheduleLabel = new System.Windows.Forms.Label();
            this.pauseDurationBeforeSendingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pauseDurationBeforeSendingScheduleLabel = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firstLoadingPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondLoadingPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdLoadingPictureBox)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.settingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maximumPowrInputForSuccessfulSentNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minimumPowrInputForSendingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseDurationAfterSendingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseDurationBeforeSendingNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // startSendingButton
            // 
            this.startSendingButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("startSendingButton.BackgroundImage")));
            this.startSendingButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.startSendingButton.Location = new System.Drawing.Point(12, 10);
            this.startSendingButton.Name = "startSendingButton";
            this.startSendingButton.Size = new System.Drawing.Size(75, 25);
            this.startSendingButton.TabIndex = 0;
            this.startSendingButton.Text = "Štart";
            this.startSendingButton.UseVisualStyleBackColor = true;
            this.startSendingButton.Click += new System.EventHandler(this.startSendingButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stopButton.BackgroundImage")));
            this.stopButton.Enabled = false;
            this.stopButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stopButton.Location = new System.Drawing.Point(93, 10);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(75, 25);
            this.stopButton.TabIndex = 1;
            this.stopButton.Text = "Stop";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.statusStrip1.BackgroundImage = global::EcoStreet.Properties.Resources.menuTexture;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.numberOfSentSchedulesToolStripStatusLabel,
            this.comPortNameToolStripStatusLabel,
            this.consumptionToolStripStatusLabel1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 163);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(570, 24);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(13, 19);
            this.toolStripStatusLabel2.Text = "  ";
            // 
            // numberOfSentSchedulesToolStripStatusLabel
            // 
            this.numberOfSentSchedulesToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.numberOfSentSchedulesToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.numberOfSentSchedulesToolStripStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.numberOfSentSchedulesToolStripStatusLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.numberOfSentSchedulesToolStripStatusLabel.Name = "numberOfSentSchedulesToolStripStatusLabel";
            this.numberOfSentSchedulesToolStripStatusLabel.Size = new System.Drawing.Size(206, 19);
            this.numberOfSentSchedulesToolStripStatusLabel.Text = "Počet odoslaných harmonogramov:";
            // 
            // comPortNameToolStripStatusLabel
            // 
            this.comPortNameToolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.comPortNameToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.comPortNameToolStripStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comPortNameToolStripStatusLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.comPortNameToolStripStatusLabel.Name = "comPortNameToolStripStatusLabel";
            this.comPortNameToolStripStatusLabel.Size = new System.Drawing.Size(18, 19);
            this.comPortNameToolStripStatusLabel.Text = "0";
            // 
            // consumptionToolStripStatusLabel1
            // 
            this.consumptionToolStripStatusLabel1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.consumptionToolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.consumptionToolStripStatusLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.consumptionToolStripStatusLabel1.ForeColor = System.Drawing.SystemColors.Window;
            this.consumptionToolStripStatusLabel1.Name = "consumptionToolStripStatusLabel1";
            this.consumptionToolStripStatusLabel1.Size = new System.Drawing.Size(571, 19);
            this.consumptionToolStripStatusLabel1.Spring = true;
            this.consumptionToolStripStatusLabel1.Visible = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 19);
            // 
            // firstLabel
            // 
            this.firstLabel.AutoSize = true;
            this.firstLabel.BackColor = System.Drawing.Color.Transparent;
            this.firstLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firstLabel.Location = new System.Drawing.Point(40, 13);
            this.firstLabel.Name = "firstLabel";
            this.firstLabel.Size = new System.Drawing.Size(0, 19);
            this.firstLabel.TabIndex = 4;
            // 
            // secondLabel
            // 
            this.secondLabel.AutoSize = true;
            this.secondLabel.BackColor = System.Drawing.Color.Transparent;
            this.secondLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.secondLabel.Location = new System.Drawing.Point(40, 51);
            this.secondLabel.Name = "secondLabel";
            this.secondLabel.Size = new System.Drawing.Size(248, 19);
            this.secondLabel.TabIndex = 5;
            this.secondLabel.Text = "Odosielanie harmonogramu...";
            this.secondLabel.Visible = false;
            // 
            // thirdLabel
            // 
            this.thirdLabel.BackColor = System.Drawing.Color.Transparent;
            this.thirdLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.thirdLabel.Location = new System.Drawing.Point(40, 84);
            this.thirdLabel.Name = "thirdLabel";
            this.thirdLabel.Size = new System.Drawing.Size(418, 30);
            this.thirdLabel.TabIndex = 6;
            this.thirdLabel.Text = "Kontrola príkonu po odoslaní...";
            this.thirdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.thirdLabel.Visible = false;
            // 
            // firstLoadingPictureBox
            // 
            this.firstLoadingPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.firstLoadingPictureBox.Image = global::EcoStreet.Properties.Resources.loader32_3;
            this.firstLoadingPictureBox.Location = new System.Drawing.Point(13, 10);
            this.firstLoadingPictureBox.Name = "firstLoadingPictureBox";
            this.firstLoadingPictureBox.Size = new System.Drawing.Size(25, 25);
            this.firstLoadingPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.firstLoadingPictureBox.TabIndex = 7;
            this.firstLoadingPictureBox.TabStop = false;
            this.firstLoadingPictureBox.Visible = false;
            // 
            // secondLoadingPictureBox
            // 
            this.secondLoadingPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.secondLoadingPictureBox.Image = global::EcoStreet.Properties.Resources.loader32_3;
            this.secondLoadingPictureBox.Location = new System.Drawing.Point(12, 48);
            this.secondLoadingPictureBox.Name = "secondLoadingPictureBox";
            this.secondLoadingPictureBox.Size = new System.Drawing.Size(25, 25);
            this.secondLoadingPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.secondLoadingPictureBox.TabIndex = 8;
            this.secondLoadingPictureBox.TabStop = false;
            this.secondLoadingPictureBox.Visible = false;
            // 
            // firstVlabel
            // 
            this.firstVlabel.AutoSize = true;
            this.firstVlabel.BackColor = System.Drawing.Color.Transparent;
            this.firstVlabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firstVlabel.ForeColor = System.Drawing.Color.Green;
            this.firstVlabel.Location = new System.Drawing.Point(14, 13);
            this.firstVlabel.Name = "firstVlabel";
            this.firstVlabel.Size = new System.Drawing.Size(22, 19);
            this.firstVlabel.TabIndex = 9;
            this.firstVlabel.Text = "√";
            this.firstVlabel.Visible = false;
            // 
            // thirdLoadingPictureBox
            // 
            this.thirdLoadingPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.thirdLoadingPictureBox.Image = global::EcoStreet.Properties.Resources.loader32_3;
            this.thirdLoadingPictureBox.Location = new System.Drawing.Point(12, 88);
            this.thirdLoadingPictureBox.Name = "thirdLoadingPictureBox";
            this.thirdLoadingPictureBox.Size = new System.Drawing.Size(25, 25);
            this.thirdLoadingPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.thirdLoadingPictureBox.TabIndex = 10;
            this.thirdLoadingPictureBox.TabStop = false;
            this.thirdLoadingPictureBox.Visible = false;
            // 
            // secondVlabel
            // 
            this.secondVlabel.AutoSize = true;
            this.secondVlabel.BackColor = System.Drawing.Color.Transparent;
            this.secondVlabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.secondVlabel.ForeColor = System.Drawing.Color.Green;
            this.secondVlabel.Location = new System.Drawing.Point(14, 51);
            this.secondVlabel.Name = "secondVlabel";
            this.secondVlabel.Size = new System.Drawing.Size(22, 19);
            this.secondVlabel.TabIndex = 11;
            this.secondVlabel.Text = "√";
            this.secondVlabel.Visible = false;
            // 
            // thirdVlabel
            // 
            this.thirdVlabel.AutoSize = true;
            this.thirdVlabel.BackColor = System.Drawing.Color.Transparent;
            this.thirdVlabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.thirdVlabel.ForeColor = System.Drawing.Color.Green;
            this.thirdVlabel.Location = new System.Drawing.Point(14, 91);
            this.thirdVlabel.Name = "thirdVlabel";
            this.thirdVlabel.Size = new System.Drawing.Size(22, 19);
            this.thirdVlabel.TabIndex = 12;
            this.thirdVlabel.Text = "√";
            this.thirdVlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.thirdVlabel.Visible = false;
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.White;
            this.mainPanel.BackgroundImage = global::EcoStreet.Properties.Resources.panelBackgroundTexture;
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mainPanel.Controls.Add(this.soundButton);
            this.mainPanel.Controls.Add(this.secondXlabel);
            this.mainPanel.Controls.Add(this.thirdXlabel);
            this.mainPanel.Controls.Add(this.nextBallastLabel);
            this.mainPanel.Controls.Add(this.firstXlabel);
            this.mainPanel.Controls.Add(this.firstVlabel);
            this.mainPanel.Controls.Add(this.thirdVlabel);
            this.mainPanel.Controls.Add(this.firstLabel);
            this.mainPanel.Controls.Add(this.secondVlabel);
            this.mainPanel.Controls.Add(this.secondLabel);
            this.mainPanel.Controls.Add(this.thirdLoadingPictureBox);
            this.mainPanel.Controls.Add(this.thirdLabel);
            this.mainPanel.Controls.Add(this.firstLoadingPictureBox);
            this.mainPanel.Controls.Add(this.secondLoadingPictureBox);
            this.mainPanel.Location = new System.Drawing.Point(12, 47);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(546, 129);
            this.mainPanel.TabIndex = 13;
            // 
            // soundButton
            // 
            this.soundButton.BackColor = System.Drawing.Color.Transparent;
            this.soundButton.BackgroundImage = global::EcoStreet.Properties.Resources.sound_on;
            this.soundButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.soundButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.soundButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.soundButton.Location = new System.Drawing.Point(478, 2);
            this.soundButton.Name = "soundButton";
            this.soundButton.Size = new System.Drawing.Size(20, 20);
            this.soundButton.TabIndex = 18;
            this.soundButton.Text = "button1";
            this.soundButton.UseVisualStyleBackColor = false;
            this.soundButton.Click += new System.EventHandler(this.soundButton_Click);
            // 
            // secondXlabel
            // 
            this.secondXlabel.AutoSize = true;
            this.secondXlabel.BackColor = System.Drawing.Color.Transparent;
            this.secondXlabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.secondXlabel.ForeColor = System.Drawing.Color.Red;
            this.secondXlabel.Location = new System.Drawing.Point(15, 52);
            this.secondXlabel.Name = "secondXlabel";
            this.secondXlabel.Size = new System.Drawing.Size(20, 19);
            this.secondXlabel.TabIndex = 15;
            this.secondXlabel.Text = "X";
            this.secondXlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.secondXlabel.Visible = false;
            // 
            // thirdXlabel
            // 
            this.thirdXlabel.BackColor = System.Drawing.Color.Transparent;
            this.thirdXlabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.thirdXlabel.ForeColor = System.Drawing.Color.Red;
            this.thirdXlabel.Location = new System.Drawing.Point(442, 29);
            this.thirdXlabel.Name = "thirdXlabel";
            this.thirdXlabel.Size = new System.Drawing.Size(25, 30);
            this.thirdXlabel.TabIndex = 14;
            this.thirdXlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.thirdXlabel.Visible = false;
            // 
            // nextBallastLabel
            // 
            this.nextBallastLabel.BackColor = System.Drawing.Color.Transparent;
            this.nextBallastLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nextBallastLabel.Location = new System.Drawing.Point(12, 3);
            this.nextBallastLabel.Name = "nextBallastLabel";
            this.nextBallastLabel.Size = new System.Drawing.Size(468, 45);
            this.nextBallastLabel.TabIndex = 13;
            this.nextBallastLabel.Text = "Vložte ďalší predradník a pokračujte v odosielaní harmonogramu";
            this.nextBallastLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nextBallastLabel.Visible = false;
            // 
            // firstXlabel
            // 
            this.firstXlabel.AutoSize = true;
            this.firstXlabel.BackColor = System.Drawing.Color.Transparent;
            this.firstXlabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firstXlabel.ForeColor = System.Drawing.Color.Red;
            this.firstXlabel.Location = new System.Drawing.Point(15, 13);
            this.firstXlabel.Name = "firstXlabel";
            this.firstXlabel.Size = new System.Drawing.Size(20, 19);
            this.firstXlabel.TabIndex = 16;
            this.firstXlabel.Text = "X";
            this.firstXlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.firstXlabel.Visible = false;
            // 
            // sendMaxCodeButton
            // 
            this.sendMaxCodeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sendMaxCodeButton.BackgroundImage")));
            this.sendMaxCodeButton.Enabled = false;
            this.sendMaxCodeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sendMaxCodeButton.Location = new System.Drawing.Point(174, 10);
            this.sendMaxCodeButton.Name = "sendMaxCodeButton";
            this.sendMaxCodeButton.Size = new System.Drawing.Size(233, 25);
            this.sendMaxCodeButton.TabIndex = 15;
            this.sendMaxCodeButton.Text = "Отправить приказ для максимума";
            this.sendMaxCodeButton.UseVisualStyleBackColor = true;
            this.sendMaxCodeButton.Click += new System.EventHandler(this.sentMaxCodeButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("closeButton.BackgroundImage")));
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.Location = new System.Drawing.Point(413, 10);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(81, 25);
            this.closeButton.TabIndex = 16;
            this.closeButton.Text = "Ukončiť";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // settingsPanel
            // 
            this.settingsPanel.BackColor = System.Drawing.Color.Transparent;
            this.settingsPanel.Controls.Add(this.label9);
            this.settingsPanel.Controls.Add(this.maximumPowrInputForSuccessfulSentNumericUpDown);
            this.settingsPanel.Controls.Add(this.maximalPowerInputForSuccessfulSentScheduleLabel);
            this.settingsPanel.Controls.Add(this.label7);
            this.settingsPanel.Controls.Add(this.minimumPowrInputForSendingNumericUpDown);
            this.settingsPanel.Controls.Add(this.minimalPowerInputForStartingSendingLabel);
            this.settingsPanel.Controls.Add(this.label6);
            this.settingsPanel.Controls.Add(this.pauseDurationAfterSendingNumericUpDown);
            this.settingsPanel.Controls.Add(this.label5);
            this.settingsPanel.Controls.Add(this.pauseDurationAfterSendingScheduleLabel);
            this.settingsPanel.Controls.Add(this.pauseDurationBeforeSendingNumericUpDown);
            this.settingsPanel.Controls.Add(this.pauseDurationBeforeSendingScheduleLabel);
            this.settingsPanel.Location = new System.Drawing.Point(12, 43);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new System.Drawing.Size(546, 119);
            this.settingsPanel.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(475, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 20);
            this.label9.TabIndex = 31;
            this.label9.Text = "W";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // maximumPowrInputForSuccessfulSentNumericUpDown
            // 
            this.maximumPowrInputForSuccessfulSentNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maximumPowrInputForSuccessfulSentNumericUpDown.Location = new System.Drawing.Point(418, 36);
            this.maximumPowrInputForSuccessfulSentNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.maximumPowrInputForSuccessfulSentNumericUpDown.Name = "maximumPowrInputForSuccessfulSentNumericUpDown";
            this.maximumPowrInputForSuccessfulSentNumericUpDown.Size = new System.Drawing.Size(80, 22);
            this.maximumPowrInputForSuccessfulSentNumericUpDown.TabIndex = 30;
            this.maximumPowrInputForSuccessfulSentNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // maximalPowerInputForSuccessfulSentScheduleLabel
            // 
            this.maximalPowerInputForSuccessfulSentScheduleLabel.BackColor = System.Drawing.Color.Transparent;
            this.maximalPowerInputForSuccessfulSentScheduleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maximalPowerInputForSuccessfulSentScheduleLabel.Location = new System.Drawing.Point(6, 36);
            this.maximalPowerInputForSuccessfulSentScheduleLabel.Name = "maximalPowerInputForSuccessfulSentScheduleLabel";
            this.maximalPowerInputForSuccessfulSentScheduleLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maximalPowerInputForSuccessfulSentScheduleLabel.Size = new System.Drawing.Size(406, 18);
            this.maximalPowerInputForSuccessfulSentScheduleLabel.TabIndex = 29;
            this.maximalPowerInputForSuccessfulSentScheduleLabel.Text = "Maximálna hodnota príkonu po úspešnom odoslaní harmonogramu:";
            this.maximalPowerInputForSuccessfulSentScheduleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(475, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 20);
            this.label7.TabIndex = 28;
            this.label7.Text = "W";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // minimumPowrInputForSendingNumericUpDown
            // 
            this.minimumPowrInputForSendingNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.minimumPowrInputForSendingNumericUpDown.Location = new System.Drawing.Point(418, 8);
            this.minimumPowrInputForSendingNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.minimumPowrInputForSendingNumericUpDown.Name = "minimumPowrInputForSendingNumericUpDown";
            this.minimumPowrInputForSendingNumericUpDown.Size = new System.Drawing.Size(80, 22);
            this.minimumPowrInputForSendingNumericUpDown.TabIndex = 27;
            this.minimumPowrInputForSendingNumericUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // minimalPowerInputForStartingSendingLabel
            // 
            this.minimalPowerInputForStartingSendingLabel.BackColor = System.Drawing.Color.Transparent;
            this.minimalPowerInputForStartingSendingLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.minimalPowerInputForStartingSendingLabel.Location = new System.Drawing.Point(3, 8);
            this.minimalPowerInputForStartingSendingLabel.Name = "minimalPowerInputForStartingSendingLabel";
            this.minimalPowerInputForStartingSendingLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.minimalPowerInputForStartingSendingLabel.Size = new System.Drawing.Size(409, 18);
            this.minimalPowerInputForStartingSendingLabel.TabIndex = 26;
            this.minimalPowerInputForStartingSendingLabel.Text = "Minimálna hodnota príikonu pre začiatok odosielania harmonogramu:";
            this.minimalPowerInputForStartingSendingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(475, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 20);
            this.label6.TabIndex = 25;
            this.label6.Text = "ms";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pauseDurationAfterSendingNumericUpDown
            // 
            this.pauseDurationAfterSendingNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pauseDurationAfterSendingNumericUpDown.Location = new System.Drawing.Point(418, 92);
            this.pauseDurationAfterSendingNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.pauseDurationAfterSendingNumericUpDown.Name = "pauseDurationAfterSendingNumericUpDown";
            this.pauseDurationAfterSendingNumericUpDown.Size = new System.Drawing.Size(80, 22);
            this.pauseDurationAfterSendingNumericUpDown.TabIndex = 24;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(474, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 20);
            this.label5.TabIndex = 23;
            this.label5.Text = "ms";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pauseDurationAfterSendingScheduleLabel
            // 
            this.pauseDurationAfterSendingScheduleLabel.BackColor = System.Drawing.Color.Transparent;
            this.pauseDurationAfterSendingScheduleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pauseDurationAfterSendingScheduleLabel.Location = new System.Drawing.Point(6, 94);
            this.pauseDurationAfterSendingScheduleLabel.Name = "pauseDurationAfterSendingScheduleLabel";
            this.pauseDurationAfterSendingScheduleLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pauseDurationAfterSendingScheduleLabel.Size = new System.Drawing.Size(406, 18);
            this.pauseDurationAfterSendingScheduleLabel.TabIndex = 21;
            this.pauseDurationAfterSendingScheduleLabel.Text = "Dĺžka pauzy po odoslaní harmonogramu:";
            this.pauseDurationAfterSendingScheduleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pauseDurationBeforeSendingNumericUpDown
            // 
            this.pauseDurationBeforeSendingNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pauseDurationBeforeSendingNumericUpDown.Location = new System.Drawing.Point(417, 64);
            this.pauseDurationBeforeSendingNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.pauseDurationBeforeSendingNumericUpDown.Name = "pauseDurationBeforeSendingNumericUpDown";
            this.pauseDurationBeforeSendingNumericUpDown.Size = new System.Drawing.Size(80, 22);
            this.pauseDurationBeforeSendingNumericUpDown.TabIndex = 20;
            // 
            // pauseDurationBeforeSendingScheduleLabel
            // 
            this.pauseDurationBeforeSendingScheduleLabel.BackColor = System.Drawing.Color.Transparent;
            this.pauseDurationBeforeSendingScheduleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pauseDurationBeforeSendingScheduleLabel.Location = new System.Drawing.Point(6, 66);
            this.pauseDurationBeforeSendingScheduleLabel.Name = "pauseDurationBeforeSendingScheduleLabel";
            this.pauseDurationBeforeSendingScheduleLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pauseDurationBeforeSendingScheduleLabel.Size = new System.Drawing.Size(405, 18);
            this.pauseDurationBeforeSendingScheduleLabel.TabIndex = 19;
            this.pauseDurationBeforeSendingScheduleLabel.Text = "Dĺžka pauzy pred odoslaním harmonogramu:";
            this.pauseDurationBeforeSendingScheduleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AutomaticScheduleSendingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::EcoStreet.Properties.Resources.backgroundTexture;
            this.ClientSize = new System.Drawing.Size(570, 187);
            this.Controls.Add(this.settingsPanel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.sendMaxCodeButton);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.startSendingButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AutomaticScheduleSendingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Automatické odosielanie harmonogramu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AutomaticScheduleSendingForm_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firstLoadingPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondLoadingPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdLoadingPictureBox)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.settingsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.maximumPowrInputForSuccessfulSentNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minimumPowrInputForSendingNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseDurationAfterSendingNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseDurationBeforeSendingNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button startSendingButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel numberOfSentSchedulesToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel comPortNameToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel consumptionToolStripStatusLabel1;
        private System.Windows.Forms.Label firstLabel;
        private System.Windows.Forms.Label secondLabel;
        private System.Windows.Forms.Label thirdLabel;
        private System.Windows.Forms.PictureBox firstLoadingPictureBox;
        private System.Windows.Forms.PictureBox secondLoadingPictureBox;
        private System.Windows.Forms.Label firstVlabel;
        private System.Windows.Forms.PictureBox thirdLoadingPictureBox;
        private System.Windows.Forms.Label secondVlabel;
        private System.Windows.Forms.Label thirdVlabel;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Label nextBallastLabel;
        private System.Windows.Forms.Label thirdXlabel;
        private System.Windows.Forms.Button sendMaxCodeButton;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Label secondXlabel;
        private System.Windows.Forms.Panel settingsPanel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown pauseDurationAfterSendingNumericUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label pauseDurationAfterSendingScheduleLabel;
        private System.Windows.Forms.NumericUpDown pauseDurationBeforeSendingNumericUpDown;
        private System.Windows.Forms.Label pauseDurationBeforeSendingScheduleLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown minimumPowrInputForSendingNumericUpDown;
        private System.Windows.Forms.Label minimalPowerInputForStartingSendingLabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown maximumPowrInputForSuccessfulSentNumericUpDown;
        private System.Windows.Forms.Label maximalPowerInputForSuccessfulSentScheduleLabel;
        private System.Windows.Forms.Label firstXlabel;
        private System.Windows.Forms.Button soundButton;
    }
}
