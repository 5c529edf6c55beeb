namespace EcoStreet
{
    public partial class EcoStreetForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcoStreetForm));
            this.simulationTimer = new System.Windows.Forms.Timer(this.components);
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.harmonogramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novyHarmonogramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fixedControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forcedMidnightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchDimm2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swtichDimm3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printScheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importEvidenceOfSchedulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportScheduleToPdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportEvidenceOfSchedulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.koniecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zobrazitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendingIntervalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.realSimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupAssigningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sampleSequencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nastaveniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.slovakLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.russianLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.czechLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.countrySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.codeWordTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.predradníkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pVRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useDaliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scheduleRegistrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evidenceOfSchedulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.automaticSendingOfSchedulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testIdOfScheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testVersionOfDemodulatorSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historyOfSentSchedulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.constantLightOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.limitOfMaxPowerInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocnikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oAplikáciíToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languagePanel = new EcoStreet.FastPanel();
            this.czechLanguageRadioButton = new System.Windows.Forms.RadioButton();
            this.russianLanguageRadioButton = new System.Windows.Forms.RadioButton();
            this.slovakLanguageRadioButton = new System.Windows.Forms.RadioButton();
            this.englishLanguageRadioButton = new System.Windows.Forms.RadioButton();
            this.bottomBarPanel = new EcoStreet.FastPanel();
            this.briletorWebLinkLabel = new System.Windows.Forms.LinkLabel();
            this.middlePanel = new EcoStreet.FastPanel();
            this.customerLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.briletorPictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupAssigningPanel = new System.Windows.Forms.Panel();
            this.groupToAssignTextBox = new System.Windows.Forms.TextBox();
            this.assigningGroupsProgressBar = new System.Windows.Forms.ProgressBar();
            this.eraseAllGroupsButton = new System.Windows.Forms.Button();
            this.assigningProgressPanel = new System.Windows.Forms.Panel();
            this.assigningLabel = new System.Windows.Forms.Label();
            this.hideGroupAssigningPanelButton = new System.Windows.Forms.Button();
            this.assignGroupsButton = new System.Windows.Forms.Button();
            this.lampID3TextBox = new System.Windows.Forms.TextBox();
            this.lampID3Label = new System.Windows.Forms.Label();
            this.groupsSelectionLabel = new System.Windows.Forms.Label();
            this.sendingIntervalsPanel = new System.Windows.Forms.Panel();
            this.sunRiseSetKoeficientAfterMidnightLabel = new System.Windows.Forms.Label();
            this.sunRiseSetKoeficientBeforeMidnightLabel = new System.Windows.Forms.Label();
            this.sunRiseSetKoeficientLabel = new System.Windows.Forms.Label();
            this.adaptivityAfterMidnightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.adaptivityBeforeMidnightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.evidenceOfSchedulesComboBox = new System.Windows.Forms.ComboBox();
            this.sendIntervalsButton = new System.Windows.Forms.Button();
            this.eraseIntervalsButton = new System.Windows.Forms.Button();
            this.removingScheduleProgressBar = new System.Windows.Forms.ProgressBar();
            this.chooseRegisteredScheduleLabel = new System.Windows.Forms.Label();
            this.hideSendingIntervalsPanelButton = new System.Windows.Forms.Button();
            this.sendingIntervalsLabel = new System.Windows.Forms.Label();
            this.broadcast1checkBox = new System.Windows.Forms.CheckBox();
            this.lampID1TextBox = new System.Windows.Forms.TextBox();
            this.lampID1Label = new System.Windows.Forms.Label();
            this.realSimulationControlsPanel = new EcoStreet.FastPanel();
            this.usedDaliTableLabel = new System.Windows.Forms.Label();
            this.lampID2TextBox = new System.Windows.Forms.TextBox();
            this.groupIdTextBox = new System.Windows.Forms.TextBox();
            this.groupIDRadioButton = new System.Windows.Forms.RadioButton();
            this.broadcastRadioButton = new System.Windows.Forms.RadioButton();
            this.hideRealSimulationButton = new System.Windows.Forms.Button();
            this.lampIDRadioButton = new System.Windows.Forms.RadioButton();
            this.stopSimulationButton = new System.Windows.Forms.Button();
            this.startSimulationButton = new System.Windows.Forms.Button();
            this.speedOfLineLabel = new System.Windows.Forms.Label();
            this.speedOfPlayingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.playSimulationButton = new System.Windows.Forms.Button();
            this.stepOfLineLabel = new System.Windows.Forms.Label();
            this.stepOfPlayingNmericUpDown = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new EcoStreet.FastPanel();
            this.mainUpPanel = new EcoStreet.FastPanel();
            this.notPluggedLampInfoGradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.notPluggedLampInfoLabel = new System.Windows.Forms.Label();
            this.briletorPictureBox2 = new System.Windows.Forms.PictureBox();
            this.sampleSchedulesPanel = new System.Windows.Forms.Panel();
            this.sampleSequencesLabel = new System.Windows.Forms.Label();
            this.predefinedSchedule1Button = new System.Windows.Forms.Button();
            this.predefinedSchedule5Button = new System.Windows.Forms.Button();
            this.predefinedSchedule2Button = new System.Windows.Forms.Button();
            this.predefinedSchedule4Button = new System.Windows.Forms.Button();
            this.predefinedSchedule3Button = new System.Windows.Forms.Button();
            this.quickSelectionOfGroupPanel = new System.Windows.Forms.Panel();
            this.quickGroupSelectionPanel = new System.Windows.Forms.Panel();
            this.quickGroupSelcetionRadioButton10 = new System.Windows.Forms.RadioButton();
            this.quickGroupSelcetionRadioButton1 = new System.Windows.Forms.RadioButton();
            this.quickGroupSelcetionRadioButton9 = new System.Windows.Forms.RadioButton();
            this.quickGroupSelcetionRadioButton2 = new System.Windows.Forms.RadioButton();
            this.quickGroupSelcetionRadioButton8 = new System.Windows.Forms.RadioButton();
            this.quickGroupSelcetionRadioButton3 = new System.Windows.Forms.RadioButton();
            this.quickGroupSelcetionRadioButton7 = new System.Windows.Forms.RadioButton();
            this.quickGroupSelcetionRadioButton4 = new System.Windows.Forms.RadioButton();
            this.quickGroupSelcetionRadioButton6 = new System.Windows.Forms.RadioButton();
            this.quickGroupSelcetionRadioButton5 = new System.Windows.Forms.RadioButton();
            this.quickGroupSelectionLabel = new System.Windows.Forms.Label();
            this.offsetSettingsPanel = new System.Windows.Forms.Panel();
            this.offsetOfMidnightLabel = new System.Windows.Forms.Label();
            this.offsetOfMidnightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.countryComboBox = new System.Windows.Forms.ComboBox();
            this.countryOfInstalationLabel = new System.Windows.Forms.Label();
            this.trialVersionLabel = new System.Windows.Forms.Label();
            this.powerConsumptionPanel = new System.Windows.Forms.Panel();
            this.consumedPowerLabel = new System.Windows.Forms.Label();
            this.hidePowerConsumptionPanelButton = new System.Windows.Forms.Button();
            this.wattMeterPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.powerConsumptionLabel4 = new System.Windows.Forms.Label();
            this.powerConsumptionLabel3 = new System.Windows.Forms.Label();
            this.powerConsumptionLabel2 = new System.Windows.Forms.Label();
            this.wattSymbolLabel = new System.Windows.Forms.Label();
            this.progressBarForConsumption = new EcoStreet.ProgressBarCustom();
            this.powerConsumptionLabel1 = new System.Windows.Forms.Label();
            this.showEnergySavingCalculatorButton = new System.Windows.Forms.Button();
            this.showSendingIntervalsPanelButton = new System.Windows.Forms.Button();
            this.showAndStartPowerConsumptionButton = new System.Windows.Forms.Button();
            this.showSimulationButton = new System.Windows.Forms.Button();
            this.showGroupAssigningPanelButton = new System.Windows.Forms.Button();
            this.versionLabel = new System.Windows.Forms.Label();
            this.ecoStreetPictureBox = new System.Windows.Forms.PictureBox();
            this.typeOfLampPanel = new System.Windows.Forms.Panel();
            this.restrictionOfIntenzityComboBox = new System.Windows.Forms.ComboBox();
            this.typeOfLampLabel = new System.Windows.Forms.Label();
            this.modeButtonsPanel = new EcoStreet.FastPanel();
            this.forcedMidnightButton = new System.Windows.Forms.Button();
            this.forcedMidnightLabel = new System.Windows.Forms.Label();
            this.fixedControlButton = new System.Windows.Forms.Button();
            this.fixedControlLabel = new System.Windows.Forms.Label();
            this.switchDim2Button = new System.Windows.Forms.Button();
            this.switchDim3Button = new System.Windows.Forms.Button();
            this.addAndEditButtonsPanel = new EcoStreet.FastPanel();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.deleteIntervalRadioButton = new System.Windows.Forms.RadioButton();
            this.addSeparationLineRadioButton = new System.Windows.Forms.RadioButton();
            this.editIntervalsRadioButton = new System.Windows.Forms.RadioButton();
            this.fictionButton = new System.Windows.Forms.Button();
            this.assigningOrChangingIdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuStrip.SuspendLayout();
            this.languagePanel.SuspendLayout();
            this.bottomBarPanel.SuspendLayout();
            this.middlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerLogoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.briletorPictureBox1)).BeginInit();
            this.groupAssigningPanel.SuspendLayout();
            this.assigningProgressPanel.SuspendLayout();
            this.sendingIntervalsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adaptivityAfterMidnightNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adaptivityBeforeMidnightNumericUpDown)).BeginInit();
            this.realSimulationControlsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedOfPlayingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepOfPlayingNmericUpDown)).BeginInit();
            this.mainUpPanel.SuspendLayout();
            this.notPluggedLampInfoGradientPanelCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.briletorPictureBox2)).BeginInit();
            this.sampleSchedulesPanel.SuspendLayout();
            this.quickSelectionOfGroupPanel.SuspendLayout();
            this.quickGroupSelectionPanel.SuspendLayout();
            this.offsetSettingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offsetOfMidnightNumericUpDown)).BeginInit();
            this.powerConsumptionPanel.SuspendLayout();
            this.wattMeterPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecoStreetPictureBox)).BeginInit();
            this.typeOfLampPanel.SuspendLayout();
            this.modeButtonsPanel.SuspendLayout();
            this.addAndEditButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.AutoSize = false;
            this.mainMenuStrip.BackColor = System.Drawing.Color.Gainsboro;
            this.mainMenuStrip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mainMenuStrip.BackgroundImage")));
            this.mainMenuStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.harmonogramToolStripMenuItem,
            this.zobrazitToolStripMenuItem,
            this.nastaveniaToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.pomocnikToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
            this.mainMenuStrip.Size = new System.Drawing.Size(1148, 30);
            this.mainMenuStrip.TabIndex = 15;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // harmonogramToolStripMenuItem
            // 
            this.harmonogramToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novyHarmonogramToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.printScheduleToolStripMenuItem,
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.koniecToolStripMenuItem});
            this.harmonogramToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.harmonogramToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Menu;
            this.harmonogramToolStripMenuItem.Name = "harmonogramToolStripMenuItem";
            this.harmonogramToolStripMenuItem.Size = new System.Drawing.Size(56, 28);
            this.harmonogramToolStripMenuItem.Text = "Súbor";
            this.harmonogramToolStripMenuItem.DropDownClosed += new System.EventHandler(this.harmonogramToolStripMenuItem_DropDownClosed);
            this.harmonogramToolStripMenuItem.DropDownOpening += new System.EventHandler(this.harmonogramToolStripMenuItem_DropDownOpening);
            this.harmonogramToolStripMenuItem.MouseEnter += new System.EventHandler(this.harmonogramToolStripMenuItem_MouseEnter);
            this.harmonogramToolStripMenuItem.MouseLeave += new System.EventHandler(this.harmonogramToolStripMenuItem_MouseLeave);
            // 
            // novyHarmonogramToolStripMenuItem
            // 
            this.novyHarmonogramToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fixedControlToolStripMenuItem,
            this.forcedMidnightToolStripMenuItem,
            this.switchDimm2ToolStripMenuItem,
            this.swtichDimm3ToolStripMenuItem});
            this.novyHarmonogramToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.novyHarmonogramToolStripMenuItem.Name = "novyHarmonogramToolStripMenuItem";
            this.novyHarmonogramToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.novyHarmonogramToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.novyHarmonogramToolStripMenuItem.Text = "Nový";
            // 
            // fixedControlToolStripMenuItem
            // 
            this.fixedControlToolStripMenuItem.Name = "fixedControlToolStripMenuItem";
            this.fixedControlToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.fixedControlToolStripMenuItem.Text = "Pevné riadenie";
            this.fixedControlToolStripMenuItem.Click += new System.EventHandler(this.newScheduluForFixedControl);
            // 
            // forcedMidnightToolStripMenuItem
            // 
            this.forcedMidnightToolStripMenuItem.Name = "forcedMidnightToolStripMenuItem";
            this.forcedMidnightToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.forcedMidnightToolStripMenuItem.Text = "Umelá polnoc";
            this.forcedMidnightToolStripMenuItem.Click += new System.EventHandler(this.newScheduleForForcedMidnight);
            // 
            // switchDimm2ToolStripMenuItem
            // 
            this.switchDimm2ToolStripMenuItem.Name = "switchDimm2ToolStripMenuItem";
            this.switchDimm2ToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.switchDimm2ToolStripMenuItem.Text = "Switch dimm 2";
            this.switchDimm2ToolStripMenuItem.Visible = false;
            this.switchDimm2ToolStripMenuItem.Click += new System.EventHandler(this.newScheduleForSwitchDimm2);
            // 
            // swtichDimm3ToolStripMenuItem
            // 
            this.swtichDimm3ToolStripMenuItem.Name = "swtichDimm3ToolStripMenuItem";
            this.swtichDimm3ToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.swtichDimm3ToolStripMenuItem.Text = "Swtich dimm 3";
            this.swtichDimm3ToolStripMenuItem.Visible = false;
            this.swtichDimm3ToolStripMenuItem.Click += new System.EventHandler(this.newScheduleForSwitchDimm3);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.openToolStripMenuItem.Text = "Otvoriť";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.saveToolStripMenuItem.Text = "Uložiť";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
                        | System.Windows.Forms.Keys.S)));
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.saveAsToolStripMenuItem.Text = "Uložiť ako";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // printScheduleToolStripMenuItem
            // 
            this.printScheduleToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.printScheduleToolStripMenuItem.Name = "printScheduleToolStripMenuItem";
            this.printScheduleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printScheduleToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.printScheduleToolStripMenuItem.Text = "Tlačiť";
            this.printScheduleToolStripMenuItem.Click += new System.EventHandler(this.printScheduleToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importEvidenceOfSchedulesToolStripMenuItem});
            this.importToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.importToolStripMenuItem.Text = "Import";
            // 
            // importEvidenceOfSchedulesToolStripMenuItem
            // 
            this.importEvidenceOfSchedulesToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.importEvidenceOfSchedulesToolStripMenuItem.Name = "importEvidenceOfSchedulesToolStripMenuItem";
            this.importEvidenceOfSchedulesToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.importEvidenceOfSchedulesToolStripMenuItem.Text = "ImportEvidenceOfSchedules";
            this.importEvidenceOfSchedulesToolStripMenuItem.Click += new System.EventHandler(this.importButton_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportScheduleToPdfToolStripMenuItem,
            this.exportEvidenceOfSchedulesToolStripMenuItem});
            this.exportToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // exportScheduleToPdfToolStripMenuItem
            // 
            this.exportScheduleToPdfToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exportScheduleToPdfToolStripMenuItem.Name = "exportScheduleToPdfToolStripMenuItem";
            this.exportScheduleToPdfToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.exportScheduleToPdfToolStripMenuItem.Text = "ExportScheduleToPdf";
            this.exportScheduleToPdfToolStripMenuItem.Click += new System.EventHandler(this.exportScheduleToPdfToolStripMenuItem_Click);
            // 
            // exportEvidenceOfSchedulesToolStripMenuItem
            // 
            this.exportEvidenceOfSchedulesToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exportEvidenceOfSchedulesToolStripMenuItem.Name = "exportEvidenceOfSchedulesToolStripMenuItem";
            this.exportEvidenceOfSchedulesToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.exportEvidenceOfSchedulesToolStripMenuItem.Text = "ExportEvidenceOfSchedule";
            this.exportEvidenceOfSchedulesToolStripMenuItem.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // koniecToolStripMenuItem
            // 
            this.koniecToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.koniecToolStripMenuItem.Name = "koniecToolStripMenuItem";
            this.koniecToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.koniecToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.koniecToolStripMenuItem.Text = "Koniec";
            this.koniecToolStripMenuItem.Click += new System.EventHandler(this.koniecToolStripMenuItem_Click);
            // 
            // zobrazitToolStripMenuItem
            // 
            this.zobrazitToolStripMenuItem.BackColor = System.Drawing.Color.Gainsboro;
            this.zobrazitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendingIntervalsToolStripMenuItem,
            this.realSimulationToolStripMenuItem,
            this.groupAssigningToolStripMenuItem,
            this.showLanguageToolStripMenuItem,
            this.sampleSequencesToolStripMenuItem});
            this.zobrazitToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zobrazitToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Menu;
            this.zobrazitToolStripMenuItem.Name = "zobrazitToolStripMenuItem";
            this.zobrazitToolStripMenuItem.Size = new System.Drawing.Size(70, 28);
            this.zobrazitToolStripMenuItem.Text = "Zobraziť";
            this.zobrazitToolStripMenuItem.DropDownClosed += new System.EventHandler(this.zobrazitToolStripMenuItem_DropDownClosed);
            this.zobrazitToolStripMenuItem.DropDownOpening += new System.EventHandler(this.zobrazitToolStripMenuItem_DropDownOpening);
            this.zobrazitToolStripMenuItem.MouseEnter += new System.EventHandler(this.zobrazitToolStripMenuItem_MouseEnter);
            this.zobrazitToolStripMenuItem.MouseLeave += new System.EventHandler(this.zobrazitToolStripMenuItem_MouseLeave);
            // 
            // sendingIntervalsToolStripMenuItem
            // 
            this.sendingIntervalsToolStripMenuItem.CheckOnClick = true;
            this.sendingIntervalsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sendingIntervalsToolStripMenuItem.Name = "sendingIntervalsToolStripMenuItem";
            this.sendingIntervalsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.sendingIntervalsToolStripMenuItem.Text = "SendingIntervals";
            this.sendingIntervalsToolStripMenuItem.CheckedChanged += new System.EventHandler(this.sendingIntervalsToolStripMenuItem_CheckedChanged);
            // 
            // realSimulationToolStripMenuItem
            // 
            this.realSimulationToolStripMenuItem.CheckOnClick = true;
            this.realSimulationToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.realSimulationToolStripMenuItem.Name = "realSimulationToolStripMenuItem";
            this.realSimulationToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.realSimulationToolStripMenuItem.Text = "Simulácia";
            this.realSimulationToolStripMenuItem.CheckedChanged += new System.EventHandler(this.realSimulationToolStripMenuItem_CheckedChanged);
            // 
            // groupAssigningToolStripMenuItem
            // 
            this.groupAssigningToolStripMenuItem.CheckOnClick = true;
            this.groupAssigningToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupAssigningToolStripMenuItem.Name = "groupAssigningToolStripMenuItem";
            this.groupAssigningToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.groupAssigningToolStripMenuItem.Text = "GroupAssignment";
            this.groupAssigningToolStripMenuItem.CheckedChanged += new System.EventHandler(this.groupAssigningToolStripMenuItem_CheckedChanged);
            // 
            // showLanguageToolStripMenuItem
            // 
            this.showLanguageToolStripMenuItem.Checked = true;
            this.showLanguageToolStripMenuItem.CheckOnClick = true;
            this.showLanguageToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showLanguageToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showLanguageToolStripMenuItem.Name = "showLanguageToolStripMenuItem";
            this.showLanguageToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.showLanguageToolStripMenuItem.Text = "Jazyk";
            this.showLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showLanguageToolStripMenuItem_CheckedChanged);
            // 
            // sampleSequencesToolStripMenuItem
            // 
            this.sampleSequencesToolStripMenuItem.CheckOnClick = true;
            this.sampleSequencesToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sampleSequencesToolStripMenuItem.Name = "sampleSequencesToolStripMenuItem";
            this.sampleSequencesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.sampleSequencesToolStripMenuItem.Text = "sampleSequences";
            this.sampleSequencesToolStripMenuItem.Click += new System.EventHandler(this.sampleSequencesToolStripMenuItem_Click);
            // 
            // nastaveniaToolStripMenuItem
            // 
            this.nastaveniaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem1,
            this.countrySettingsToolStripMenuItem,
            this.communicationSettingToolStripMenuItem,
            this.codeWordTypeToolStripMenuItem,
            this.useDaliToolStripMenuItem});
            this.nastaveniaToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nastaveniaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Menu;
            this.nastaveniaToolStripMenuItem.Name = "nastaveniaToolStripMenuItem";
            this.nastaveniaToolStripMenuItem.Size = new System.Drawing.Size(85, 28);
            this.nastaveniaToolStripMenuItem.Text = "Nastavenia";
            this.nastaveniaToolStripMenuItem.DropDownClosed += new System.EventHandler(this.nastaveniaToolStripMenuItem_DropDownClosed);
            this.nastaveniaToolStripMenuItem.DropDownOpening += new System.EventHandler(this.nastaveniaToolStripMenuItem_DropDownOpening);
            this.nastaveniaToolStripMenuItem.MouseEnter += new System.EventHandler(this.nastaveniaToolStripMenuItem_MouseEnter);
            this.nastaveniaToolStripMenuItem.MouseLeave += new System.EventHandler(this.nastaveniaToolStripMenuItem_MouseLeave);
            // 
            // languageToolStripMenuItem1
            // 
            this.languageToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slovakLanguageToolStripMenuItem,
            this.englishLanguageToolStripMenuItem,
            this.russianLanguageToolStripMenuItem,
            this.czechLanguageToolStripMenuItem});
            this.languageToolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.languageToolStripMenuItem1.Name = "languageToolStripMenuItem1";
            this.languageToolStripMenuItem1.Size = new System.Drawing.Size(246, 22);
            this.languageToolStripMenuItem1.Text = "Jazyk";
            // 
            // slovakLanguageToolStripMenuItem
            // 
            this.slovakLanguageToolStripMenuItem.Checked = true;
            this.slovakLanguageToolStripMenuItem.CheckOnClick = true;
            this.slovakLanguageToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.slovakLanguageToolStripMenuItem.Name = "slovakLanguageToolStripMenuItem";
            this.slovakLanguageToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.slovakLanguageToolStripMenuItem.Text = "Slovak";
            this.slovakLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.slovakLanguageToolStripMenuItem_CheckedChanged);
            // 
            // englishLanguageToolStripMenuItem
            // 
            this.englishLanguageToolStripMenuItem.CheckOnClick = true;
            this.englishLanguageToolStripMenuItem.Name = "englishLanguageToolStripMenuItem";
            this.englishLanguageToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.englishLanguageToolStripMenuItem.Text = "English";
            this.englishLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.englishLanguageToolStripMenuItem_CheckedChanged);
            // 
            // russianLanguageToolStripMenuItem
            // 
            this.russianLanguageToolStripMenuItem.CheckOnClick = true;
            this.russianLanguageToolStripMenuItem.Name = "russianLanguageToolStripMenuItem";
            this.russianLanguageToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.russianLanguageToolStripMenuItem.Text = "Russian";
            this.russianLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.russianToolStripMenuItem_CheckedChanged);
            // 
            // czechLanguageToolStripMenuItem
            // 
            this.czechLanguageToolStripMenuItem.CheckOnClick = true;
            this.czechLanguageToolStripMenuItem.Name = "czechLanguageToolStripMenuItem";
            this.czechLanguageToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.czechLanguageToolStripMenuItem.Text = "Czech";
            this.czechLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.czechLanguageToolStripMenuItem_CheckedChanged);
            // 
            // countrySettingsToolStripMenuItem
            // 
            this.countrySettingsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.countrySettingsToolStripMenuItem.Name = "countrySettingsToolStripMenuItem";
            this.countrySettingsToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.countrySettingsToolStripMenuItem.Text = "Nastavenie krajiny";
            this.countrySettingsToolStripMenuItem.Click += new System.EventHandler(this.countrySettingsToolStripMenuItem_Click);
            // 
            // communicationSettingToolStripMenuItem
            // 
            this.communicationSettingToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.communicationSettingToolStripMenuItem.Name = "communicationSettingToolStripMenuItem";
            this.communicationSettingToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.communicationSettingToolStripMenuItem.Text = "Komunikácia";
            this.communicationSettingToolStripMenuItem.Click += new System.EventHandler(this.communicationSettingToolStripMenuItem_Click);
            // 
            // codeWordTypeToolStripMenuItem
            // 
            this.codeWordTypeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.predradníkToolStripMenuItem,
            this.pVRToolStripMenuItem});
            this.codeWordTypeToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.codeWordTypeToolStripMenuItem.Name = "codeWordTypeToolStripMenuItem";
            this.codeWordTypeToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.codeWordTypeToolStripMenuItem.Text = "Typ kódového slova";
            this.codeWordTypeToolStripMenuItem.Visible = false;
            // 
            // predradníkToolStripMenuItem
            // 
            this.predradníkToolStripMenuItem.Checked = true;
            this.predradníkToolStripMenuItem.CheckOnClick = true;
            this.predradníkToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.predradníkToolStripMenuItem.Name = "predradníkToolStripMenuItem";
            this.predradníkToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.predradníkToolStripMenuItem.Text = "Predradník";
            this.predradníkToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.predradníkToolStripMenuItem_CheckStateChanged);
            // 
            // pVRToolStripMenuItem
            // 
            this.pVRToolStripMenuItem.CheckOnClick = true;
            this.pVRToolStripMenuItem.Name = "pVRToolStripMenuItem";
            this.pVRToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.pVRToolStripMenuItem.Text = "PVR";
            this.pVRToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.pVRToolStripMenuItem_CheckStateChanged);
            // 
            // useDaliToolStripMenuItem
            // 
            this.useDaliToolStripMenuItem.CheckOnClick = true;
            this.useDaliToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.useDaliToolStripMenuItem.Name = "useDaliToolStripMenuItem";
            this.useDaliToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.useDaliToolStripMenuItem.Text = "Použiť DALI prevodovú tabuľku";
            this.useDaliToolStripMenuItem.Visible = false;
            this.useDaliToolStripMenuItem.CheckedChanged += new System.EventHandler(this.useDaliToolStripMenuItem_CheckedChanged);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scheduleRegistrationToolStripMenuItem,
            this.evidenceOfSchedulesToolStripMenuItem,
            this.automaticSendingOfSchedulesToolStripMenuItem,
            this.testIdOfScheduleToolStripMenuItem,
            this.testVersionOfDemodulatorSoftwareToolStripMenuItem,
            this.historyOfSentSchedulesToolStripMenuItem,
            this.constantLightOutputToolStripMenuItem,
            this.limitOfMaxPowerInputToolStripMenuItem,
            this.assigningOrChangingIdToolStripMenuItem});
            this.toolsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolsToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Window;
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(70, 28);
            this.toolsToolStripMenuItem.Text = "Nástroje";
            this.toolsToolStripMenuItem.DropDownClosed += new System.EventHandler(this.toolsToolStripMenuItem_DropDownClosed);
            this.toolsToolStripMenuItem.DropDownOpening += new System.EventHandler(this.toolsToolStripMenuItem_DropDownOpening);
            this.toolsToolStripMenuItem.MouseEnter += new System.EventHandler(this.toolsToolStripMenuItem_MouseEnter);
            this.toolsToolStripMenuItem.MouseLeave += new System.EventHandler(this.toolsToolStripMenuItem_MouseLeave);
            // 
            // scheduleRegistrationToolStripMenuItem
            // 
            this.scheduleRegistrationToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleRegistrationToolStripMenuItem.Name = "scheduleRegistrationToolStripMenuItem";
            this.scheduleRegistrationToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.scheduleRegistrationToolStripMenuItem.Text = "Registracia harmonogramu";
            this.scheduleRegistrationToolStripMenuItem.Click += new System.EventHandler(this.scheduleRegistrationToolStripMenuItem_Click);
            // 
            // evidenceOfSchedulesToolStripMenuItem
            // 
            this.evidenceOfSchedulesToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.evidenceOfSchedulesToolStripMenuItem.Name = "evidenceOfSchedulesToolStripMenuItem";
            this.evidenceOfSchedulesToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.evidenceOfSchedulesToolStripMenuItem.Text = "Evidencia harmonogramov";
            this.evidenceOfSchedulesToolStripMenuItem.Click += new System.EventHandler(this.evidenceOfSchedulesToolStripMenuItem_Click);
            // 
            // automaticSendingOfSchedulesToolStripMenuItem
            // 
            this.automaticSendingOfSchedulesToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.automaticSendingOfSchedulesToolStripMenuItem.Name = "automaticSendingOfSchedulesToolStripMenuItem";
            this.automaticSendingOfSchedulesToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.automaticSendingOfSchedulesToolStripMenuItem.Text = "Automatické odosielanie harmonogramu";
            this.automaticSendingOfSchedulesToolStripMenuItem.Visible = false;
            this.automaticSendingOfSchedulesToolStripMenuItem.Click += new System.EventHandler(this.automaticSendingOfSchedulesToolStripMenuItem_Click);
            // 
            // testIdOfScheduleToolStripMenuItem
            // 
            this.testIdOfScheduleToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.testIdOfScheduleToolStripMenuItem.Name = "testIdOfScheduleToolStripMenuItem";
            this.testIdOfScheduleToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.testIdOfScheduleToolStripMenuItem.Text = "Testovať verziu harmonogramu";
            this.testIdOfScheduleToolStripMenuItem.Click += new System.EventHandler(this.testIdOfScheduleToolStripMenuItem_Click);
            // 
            // testVersionOfDemodulatorSoftwareToolStripMenuItem
            // 
            this.testVersionOfDemodulatorSoftwareToolStripMenuItem.Enabled = false;
            this.testVersionOfDemodulatorSoftwareToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.testVersionOfDemodulatorSoftwareToolStripMenuItem.Name = "testVersionOfDemodulatorSoftwareToolStripMenuItem";
            this.testVersionOfDemodulatorSoftwareToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.testVersionOfDemodulatorSoftwareToolStripMenuItem.Text = "Testovať verziu softvéru demodulátora";
            this.testVersionOfDemodulatorSoftwareToolStripMenuItem.Visible = false;
            this.testVersionOfDemodulatorSoftwareToolStripMenuItem.Click += new System.EventHandler(this.testVersionOfDemodulatorSoftwareToolStripMenuItem_Click);
            // 
            // historyOfSentSchedulesToolStripMenuItem
            // 
            this.historyOfSentSchedulesToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.historyOfSentSchedulesToolStripMenuItem.Name = "historyOfSentSchedulesToolStripMenuItem";
            this.historyOfSentSchedulesToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.historyOfSentSchedulesToolStripMenuItem.Text = "História odoslaných harmonogramov";
            this.historyOfSentSchedulesToolStripMenuItem.Click += new System.EventHandler(this.historyOfSentSchedulesToolStripMenuItem_Click);
            // 
            // constantLightOutputToolStripMenuItem
            // 
            this.constantLightOutputToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.constantLightOutputToolStripMenuItem.Name = "constantLightOutputToolStripMenuItem";
            this.constantLightOutputToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.constantLightOutputToolStripMenuItem.Text = "Konštatny svetelný tok";
            this.constantLightOutputToolStripMenuItem.Click += new System.EventHandler(this.constantLightOutputToolStripMenuItem_Click);
            // 
            // limitOfMaxPowerInputToolStripMenuItem
            // 
            this.limitOfMaxPowerInputToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.limitOfMaxPowerInputToolStripMenuItem.Name = "limitOfMaxPowerInputToolStripMenuItem";
            this.limitOfMaxPowerInputToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.limitOfMaxPowerInputToolStripMenuItem.Text = "Limit maximálneho príkonu";
            this.limitOfMaxPowerInputToolStripMenuItem.Click += new System.EventHandler(this.limitOfMaxPowerInputToolStripMenuItem_Click);
            // 
            // pomocnikToolStripMenuItem
            // 
            this.pomocnikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guideToolStripMenuItem,
            this.registrationToolStripMenuItem,
            this.oAplikáciíToolStripMenuItem});
            this.pomocnikToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pomocnikToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Menu;
            this.pomocnikToolStripMenuItem.Name = "pomocnikToolStripMenuItem";
            this.pomocnikToolStripMenuItem.Size = new System.Drawing.Size(78, 28);
            this.pomocnikToolStripMenuItem.Text = "Pomocník";
            this.pomocnikToolStripMenuItem.DropDownClosed += new System.EventHandler(this.pomocnikToolStripMenuItem_DropDownClosed);
            this.pomocnikToolStripMenuItem.DropDownOpening += new System.EventHandler(this.pomocnikToolStripMenuItem_DropDownOpening);
            this.pomocnikToolStripMenuItem.MouseEnter += new System.EventHandler(this.pomocnikToolStripMenuItem_MouseEnter);
            this.pomocnikToolStripMenuItem.MouseLeave += new System.EventHandler(this.pomocnikToolStripMenuItem_MouseLeave);
            // 
            // guideToolStripMenuItem
            // 
            this.guideToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.guideToolStripMenuItem.Name = "guideToolStripMenuItem";
            this.guideToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.guideToolStripMenuItem.Text = "Návod";
            this.guideToolStripMenuItem.Visible = false;
            this.guideToolStripMenuItem.Click += new System.EventHandler(this.guideToolStripMenuItem_Click);
            // 
            // registrationToolStripMenuItem
            // 
            this.registrationToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.registrationToolStripMenuItem.Name = "registrationToolStripMenuItem";
            this.registrationToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.registrationToolStripMenuItem.Text = "Registrácia";
            this.registrationToolStripMenuItem.Visible = false;
            this.registrationToolStripMenuItem.Click += new System.EventHandler(this.registrationToolStripMenuItem_Click);
            // 
            // oAplikáciíToolStripMenuItem
            // 
            this.oAplikáciíToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.oAplikáciíToolStripMenuItem.Name = "oAplikáciíToolStripMenuItem";
            this.oAplikáciíToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.oAplikáciíToolStripMenuItem.Text = "O aplikácií";
            this.oAplikáciíToolStripMenuItem.Click += new System.EventHandler(this.oAplikáciíToolStripMenuItem_Click);
            // 
            // languagePanel
            // 
            this.languagePanel.BackColor = System.Drawing.Color.Transparent;
            this.languagePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("languagePanel.BackgroundImage")));
            this.languagePanel.Controls.Add(this.czechLanguageRadioButton);
            this.languagePanel.Controls.Add(this.russianLanguageRadioButton);
            this.languagePanel.Controls.Add(this.slovakLanguageRadioButton);
            this.languagePanel.Controls.Add(this.englishLanguageRadioButton);
            this.languagePanel.Location = new System.Drawing.Point(977, 2);
            this.languagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.languagePanel.Name = "languagePanel";
            this.languagePanel.Size = new System.Drawing.Size(165, 27);
            this.languagePanel.TabIndex = 22;
            // 
            // czechLanguageRadioButton
            // 
            this.czechLanguageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.czechLanguageRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.czechLanguageRadioButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.czechLanguageRadioButton.FlatAppearance.BorderSize = 2;
            this.czechLanguageRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("czechLanguageRadioButton.Image")));
            this.czechLanguageRadioButton.Location = new System.Drawing.Point(125, 0);
            this.czechLanguageRadioButton.Name = "czechLanguageRadioButton";
            this.czechLanguageRadioButton.Size = new System.Drawing.Size(42, 26);
            this.czechLanguageRadioButton.TabIndex = 45;
            this.czechLanguageRadioButton.UseVisualStyleBackColor = true;
            this.czechLanguageRadioButton.CheckedChanged += new System.EventHandler(this.czechLanguageRadioButton_CheckedChanged);
            // 
            // russianLanguageRadioButton
            // 
            this.russianLanguageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.russianLanguageRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.russianLanguageRadioButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.russianLanguageRadioButton.FlatAppearance.BorderSize = 2;
            this.russianLanguageRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("russianLanguageRadioButton.Image")));
            this.russianLanguageRadioButton.Location = new System.Drawing.Point(84, 0);
            this.russianLanguageRadioButton.Name = "russianLanguageRadioButton";
            this.russianLanguageRadioButton.Size = new System.Drawing.Size(41, 26);
            this.russianLanguageRadioButton.TabIndex = 44;
            this.russianLanguageRadioButton.UseVisualStyleBackColor = true;
            this.russianLanguageRadioButton.CheckedChanged += new System.EventHandler(this.russianLanguageRadioButton_CheckedChanged);
            // 
            // slovakLanguageRadioButton
            // 
            this.slovakLanguageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.slovakLanguageRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.slovakLanguageRadioButton.Checked = true;
            this.slovakLanguageRadioButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.slovakLanguageRadioButton.FlatAppearance.BorderSize = 2;
            this.slovakLanguageRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("slovakLanguageRadioButton.Image")));
            this.slovakLanguageRadioButton.Location = new System.Drawing.Point(2, 0);
            this.slovakLanguageRadioButton.Name = "slovakLanguageRadioButton";
            this.slovakLanguageRadioButton.Size = new System.Drawing.Size(41, 26);
            this.slovakLanguageRadioButton.TabIndex = 0;
            this.slovakLanguageRadioButton.TabStop = true;
            this.slovakLanguageRadioButton.UseVisualStyleBackColor = true;
            this.slovakLanguageRadioButton.CheckedChanged += new System.EventHandler(this.slovakLanguageRadioButton_CheckedChanged);
            // 
            // englishLanguageRadioButton
            // 
            this.englishLanguageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.englishLanguageRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.englishLanguageRadioButton.FlatAppearance.BorderSize = 2;
            this.englishLanguageRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("englishLanguageRadioButton.Image")));
            this.englishLanguageRadioButton.Location = new System.Drawing.Point(43, 0);
            this.englishLanguageRadioButton.Name = "englishLanguageRadioButton";
            this.englishLanguageRadioButton.Size = new System.Drawing.Size(41, 26);
            this.englishLanguageRadioButton.TabIndex = 1;
            this.englishLanguageRadioButton.UseVisualStyleBackColor = true;
            this.englishLanguageRadioButton.CheckedChanged += new System.EventHandler(this.englishLanguageRadioButton_CheckedChanged);
            // 
            // bottomBarPanel
            // 
            this.bottomBarPanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.bottomBarPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottomBarPanel.BackgroundImage")));
            this.bottomBarPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bottomBarPanel.Controls.Add(this.briletorWebLinkLabel);
            this.bottomBarPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomBarPanel.Location = new System.Drawing.Point(0, 680);
            this.bottomBarPanel.Name = "bottomBarPanel";
            this.bottomBarPanel.Size = new System.Drawing.Size(1148, 21);
            this.bottomBarPanel.TabIndex = 15;
            // 
            // briletorWebLinkLabel
            // 
            this.briletorWebLinkLabel.AutoSize = true;
            this.briletorWebLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.briletorWebLinkLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.briletorWebLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.briletorWebLinkLabel.LinkColor = System.Drawing.Color.WhiteSmoke;
            this.briletorWebLinkLabel.Location = new System.Drawing.Point(1034, -1);
            this.briletorWebLinkLabel.Name = "briletorWebLinkLabel";
            this.briletorWebLinkLabel.Size = new System.Drawing.Size(91, 16);
            this.briletorWebLinkLabel.TabIndex = 0;
            this.briletorWebLinkLabel.TabStop = true;
            this.briletorWebLinkLabel.Text = "www.vendor.example";
            this.briletorWebLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.briletorWebLinkLabel.Visible = false;
            this.briletorWebLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.briletorWebLinkLabel_LinkClicked);
            // 
            // middlePanel
            // 
            this.middlePanel.BackColor = System.Drawing.Color.Transparent;
            this.middlePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.middlePanel.Controls.Add(this.customerLogoPictureBox);
            this.middlePanel.Controls.Add(this.briletorPictureBox1);
            this.middlePanel.Controls.Add(this.groupAssigningPanel);
            this.middlePanel.Controls.Add(this.sendingIntervalsPanel);
            this.middlePanel.Controls.Add(this.realSimulationControlsPanel);
            this.middlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.middlePanel.Location = new System.Drawing.Point(0, 194);
            this.middlePanel.Name = "middlePanel";
            this.middlePanel.Size = new System.Drawing.Size(1148, 483);
            this.middlePanel.TabIndex = 18;
            // 
            // customerLogoPictureBox
            // 
            this.customerLogoPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.customerLogoPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.customerLogoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("customerLogoPictureBox.Image")));
            this.customerLogoPictureBox.Location = new System.Drawing.Point(961, 365);
            this.customerLogoPictureBox.Name = "customerLogoPictureBox";
            this.customerLogoPictureBox.Size = new System.Drawing.Size(157, 66);
            this.customerLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.customerLogoPictureBox.TabIndex = 43;
            this.customerLogoPictureBox.TabStop = false;
            this.customerLogoPictureBox.Visible = false;
            this.customerLogoPictureBox.MouseLeave += new System.EventHandler(this.logoPictureBox_MouseLeave);
            this.customerLogoPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logoPictureBox_MouseMove);
            // 
            // briletorPictureBox1
            // 
            this.briletorPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.briletorPictureBox1.Image = global::EcoStreet.Properties.Resources.Logo_Briletor;
            this.briletorPictureBox1.Location = new System.Drawing.Point(970, 367);
            this.briletorPictureBox1.Name = "briletorPictureBox1";
            this.briletorPictureBox1.Size = new System.Drawing.Size(160, 101);
            this.briletorPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.briletorPictureBox1.TabIndex = 27;
            this.briletorPictureBox1.TabStop = false;
            this.briletorPictureBox1.Click += new System.EventHandler(this.briletorPictureBox_Click);
            this.briletorPictureBox1.MouseLeave += new System.EventHandler(this.logoPictureBox_MouseLeave);
            this.briletorPictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logoPictureBox_MouseMove);
            // 
            // groupAssigningPanel
            // 
            this.groupAssigningPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupAssigningPanel.BackgroundImage")));
            this.groupAssigningPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupAssigningPanel.Controls.Add(this.groupToAssignTextBox);
            this.groupAssigningPanel.Controls.Add(this.assigningGroupsProgressBar);
            this.groupAssigningPanel.Controls.Add(this.eraseAllGroupsButton);
            this.groupAssigningPanel.Controls.Add(this.assigningProgressPanel);
            this.groupAssigningPanel.Controls.Add(this.hideGroupAssigningPanelButton);
            this.groupAssigningPanel.Controls.Add(this.assignGroupsButton);
            this.groupAssigningPanel.Controls.Add(this.lampID3TextBox);
            this.groupAssigningPanel.Controls.Add(this.lampID3Label);
            this.groupAssigningPanel.Controls.Add(this.groupsSelectionLabel);
            this.groupAssigningPanel.Location = new System.Drawing.Point(281, 4);
            this.groupAssigningPanel.Name = "groupAssigningPanel";
            this.groupAssigningPanel.Size = new System.Drawing.Size(250, 155);
            this.groupAssigningPanel.TabIndex = 29;
            this.groupAssigningPanel.Visible = false;
            // 
            // groupToAssignTextBox
            // 
            this.groupToAssignTextBox.Location = new System.Drawing.Point(127, 33);
            this.groupToAssignTextBox.Name = "groupToAssignTextBox";
            this.groupToAssignTextBox.Size = new System.Drawing.Size(60, 20);
            this.groupToAssignTextBox.TabIndex = 32;
            this.groupToAssignTextBox.TabStop = false;
            this.groupToAssignTextBox.Text = "1";
            this.groupToAssignTextBox.TextChanged += new System.EventHandler(this.groupToAssignTextBox_TextChanged);
            this.groupToAssignTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.idTextBox_KeyPress);
            this.groupToAssignTextBox.MouseLeave += new System.EventHandler(this.groupToAssignTextBox_MouseLeave);
            // 
            // assigningGroupsProgressBar
            // 
            this.assigningGroupsProgressBar.Location = new System.Drawing.Point(20, 128);
            this.assigningGroupsProgressBar.MarqueeAnimationSpeed = 50;
            this.assigningGroupsProgressBar.Name = "assigningGroupsProgressBar";
            this.assigningGroupsProgressBar.Size = new System.Drawing.Size(155, 18);
            this.assigningGroupsProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.assigningGroupsProgressBar.TabIndex = 31;
            this.assigningGroupsProgressBar.Visible = false;
            // 
            // eraseAllGroupsButton
            // 
            this.eraseAllGroupsButton.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.eraseAllGroupsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("eraseAllGroupsButton.BackgroundImage")));
            this.eraseAllGroupsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eraseAllGroupsButton.Location = new System.Drawing.Point(20, 94);
            this.eraseAllGroupsButton.Name = "eraseAllGroupsButton";
            this.eraseAllGroupsButton.Size = new System.Drawing.Size(208, 26);
            this.eraseAllGroupsButton.TabIndex = 31;
            this.eraseAllGroupsButton.TabStop = false;
            this.eraseAllGroupsButton.Text = "Vymazať všetky skupiny";
            this.eraseAllGroupsButton.UseVisualStyleBackColor = false;
            this.eraseAllGroupsButton.Click += new System.EventHandler(this.eraseAllGroups_Click);
            // 
            // assigningProgressPanel
            // 
            this.assigningProgressPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.assigningProgressPanel.Controls.Add(this.assigningLabel);
            this.assigningProgressPanel.Location = new System.Drawing.Point(176, 12);
            this.assigningProgressPanel.Name = "assigningProgressPanel";
            this.assigningProgressPanel.Size = new System.Drawing.Size(70, 45);
            this.assigningProgressPanel.TabIndex = 30;
            this.assigningProgressPanel.Visible = false;
            // 
            // assigningLabel
            // 
            this.assigningLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.assigningLabel.Location = new System.Drawing.Point(0, 25);
            this.assigningLabel.Name = "assigningLabel";
            this.assigningLabel.Size = new System.Drawing.Size(70, 13);
            this.assigningLabel.TabIndex = 32;
            this.assigningLabel.Text = "Priraďovanie";
            this.assigningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hideGroupAssigningPanelButton
            // 
            this.hideGroupAssigningPanelButton.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.hideGroupAssigningPanelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hideGroupAssigningPanelButton.BackgroundImage")));
            this.hideGroupAssigningPanelButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.hideGroupAssigningPanelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.hideGroupAssigningPanelButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.hideGroupAssigningPanelButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hideGroupAssigningPanelButton.ForeColor = System.Drawing.SystemColors.Window;
            this.hideGroupAssigningPanelButton.Location = new System.Drawing.Point(229, 140);
            this.hideGroupAssigningPanelButton.Name = "hideGroupAssigningPanelButton";
            this.hideGroupAssigningPanelButton.Size = new System.Drawing.Size(16, 10);
            this.hideGroupAssigningPanelButton.TabIndex = 29;
            this.hideGroupAssigningPanelButton.TabStop = false;
            this.hideGroupAssigningPanelButton.Text = "-";
            this.hideGroupAssigningPanelButton.UseVisualStyleBackColor = false;
            this.hideGroupAssigningPanelButton.Click += new System.EventHandler(this.hideGroupAssigningPanelButton_Click);
            // 
            // assignGroupsButton
            // 
            this.assignGroupsButton.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.assignGroupsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("assignGroupsButton.BackgroundImage")));
            this.assignGroupsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.assignGroupsButton.Location = new System.Drawing.Point(21, 63);
            this.assignGroupsButton.Name = "assignGroupsButton";
            this.assignGroupsButton.Size = new System.Drawing.Size(207, 26);
            this.assignGroupsButton.TabIndex = 28;
            this.assignGroupsButton.TabStop = false;
            this.assignGroupsButton.Text = "Priradiť skupiny";
            this.assignGroupsButton.UseVisualStyleBackColor = false;
            this.assignGroupsButton.Click += new System.EventHandler(this.assignGroupsButton_Click);
            // 
            // lampID3TextBox
            // 
            this.lampID3TextBox.Location = new System.Drawing.Point(127, 8);
            this.lampID3TextBox.Name = "lampID3TextBox";
            this.lampID3TextBox.Size = new System.Drawing.Size(60, 20);
            this.lampID3TextBox.TabIndex = 27;
            this.lampID3TextBox.TabStop = false;
            this.lampID3TextBox.Text = "1";
            this.lampID3TextBox.TextChanged += new System.EventHandler(this.lampID3TextBox_TextChanged);
            this.lampID3TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.idTextBox_KeyPress);
            this.lampID3TextBox.MouseLeave += new System.EventHandler(this.lampID3TextBox_MouseLeave);
            // 
            // lampID3Label
            // 
            this.lampID3Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lampID3Label.Location = new System.Drawing.Point(35, 11);
            this.lampID3Label.Name = "lampID3Label";
            this.lampID3Label.Size = new System.Drawing.Size(86, 13);
            this.lampID3Label.TabIndex = 16;
            this.lampID3Label.Text = "ID svietidla:";
            this.lampID3Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupsSelectionLabel
            // 
            this.groupsSelectionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupsSelectionLabel.Location = new System.Drawing.Point(31, 36);
            this.groupsSelectionLabel.Name = "groupsSelectionLabel";
            this.groupsSelectionLabel.Size = new System.Drawing.Size(90, 13);
            this.groupsSelectionLabel.TabIndex = 11;
            this.groupsSelectionLabel.Text = "Groups selection:";
            this.groupsSelectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sendingIntervalsPanel
            // 
            this.sendingIntervalsPanel.BackColor = System.Drawing.Color.White;
            this.sendingIntervalsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sendingIntervalsPanel.BackgroundImage")));
            this.sendingIntervalsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sendingIntervalsPanel.Controls.Add(this.sunRiseSetKoeficientAfterMidnightLabel);
            this.sendingIntervalsPanel.Controls.Add(this.sunRiseSetKoeficientBeforeMidnightLabel);
            this.sendingIntervalsPanel.Controls.Add(this.sunRiseSetKoeficientLabel);
            this.sendingIntervalsPanel.Controls.Add(this.adaptivityAfterMidnightNumericUpDown);
            this.sendingIntervalsPanel.Controls.Add(this.adaptivityBeforeMidnightNumericUpDown);
            this.sendingIntervalsPanel.Controls.Add(this.evidenceOfSchedulesComboBox);
            this.sendingIntervalsPanel.Controls.Add(this.sendIntervalsButton);
            this.sendingIntervalsPanel.Controls.Add(this.eraseIntervalsButton);
            this.sendingIntervalsPanel.Controls.Add(this.removingScheduleProgressBar);
            this.sendingIntervalsPanel.Controls.Add(this.chooseRegisteredScheduleLabel);
            this.sendingIntervalsPanel.Controls.Add(this.hideSendingIntervalsPanelButton);
            this.sendingIntervalsPanel.Controls.Add(this.sendingIntervalsLabel);
            this.sendingIntervalsPanel.Controls.Add(this.broadcast1checkBox);
            this.sendingIntervalsPanel.Controls.Add(this.lampID1TextBox);
            this.sendingIntervalsPanel.Controls.Add(this.lampID1Label);
            this.sendingIntervalsPanel.Location = new System.Drawing.Point(279, 176);
            this.sendingIntervalsPanel.Name = "sendingIntervalsPanel";
            this.sendingIntervalsPanel.Size = new System.Drawing.Size(250, 155);
            this.sendingIntervalsPanel.TabIndex = 25;
            this.sendingIntervalsPanel.Visible = false;
            // 
            // sunRiseSetKoeficientAfterMidnightLabel
            // 
            this.sunRiseSetKoeficientAfterMidnightLabel.BackColor = System.Drawing.Color.Transparent;
            this.sunRiseSetKoeficientAfterMidnightLabel.Location = new System.Drawing.Point(112, 133);
            this.sunRiseSetKoeficientAfterMidnightLabel.Name = "sunRiseSetKoeficientAfterMidnightLabel";
            this.sunRiseSetKoeficientAfterMidnightLabel.Size = new System.Drawing.Size(65, 13);
            this.sunRiseSetKoeficientAfterMidnightLabel.TabIndex = 52;
            this.sunRiseSetKoeficientAfterMidnightLabel.Text = "After 24h:";
            this.sunRiseSetKoeficientAfterMidnightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sunRiseSetKoeficientBeforeMidnightLabel
            // 
            this.sunRiseSetKoeficientBeforeMidnightLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sunRiseSetKoeficientBeforeMidnightLabel.Location = new System.Drawing.Point(7, 133);
            this.sunRiseSetKoeficientBeforeMidnightLabel.Name = "sunRiseSetKoeficientBeforeMidnightLabel";
            this.sunRiseSetKoeficientBeforeMidnightLabel.Size = new System.Drawing.Size(65, 13);
            this.sunRiseSetKoeficientBeforeMidnightLabel.TabIndex = 51;
            this.sunRiseSetKoeficientBeforeMidnightLabel.Text = "Before 24h:";
            this.sunRiseSetKoeficientBeforeMidnightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sunRiseSetKoeficientLabel
            // 
            this.sunRiseSetKoeficientLabel.Location = new System.Drawing.Point(9, 113);
            this.sunRiseSetKoeficientLabel.Name = "sunRiseSetKoeficientLabel";
            this.sunRiseSetKoeficientLabel.Size = new System.Drawing.Size(191, 13);
            this.sunRiseSetKoeficientLabel.TabIndex = 47;
            this.sunRiseSetKoeficientLabel.Text = "Miera adaptívnosti harmonogramu (%):";
            this.sunRiseSetKoeficientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // adaptivityAfterMidnightNumericUpDown
            // 
            this.adaptivityAfterMidnightNumericUpDown.Location = new System.Drawing.Point(177, 130);
            this.adaptivityAfterMidnightNumericUpDown.Name = "adaptivityAfterMidnightNumericUpDown";
            this.adaptivityAfterMidnightNumericUpDown.Size = new System.Drawing.Size(40, 20);
            this.adaptivityAfterMidnightNumericUpDown.TabIndex = 50;
            this.adaptivityAfterMidnightNumericUpDown.ValueChanged += new System.EventHandler(this.adaptivityAfterMidnightNumericUpDown_ValueChanged);
            // 
            // adaptivityBeforeMidnightNumericUpDown
            // 
            this.adaptivityBeforeMidnightNumericUpDown.Location = new System.Drawing.Point(72, 130);
            this.adaptivityBeforeMidnightNumericUpDown.Name = "adaptivityBeforeMidnightNumericUpDown";
            this.adaptivityBeforeMidnightNumericUpDown.Size = new System.Drawing.Size(40, 20);
            this.adaptivityBeforeMidnightNumericUpDown.TabIndex = 49;
            this.adaptivityBeforeMidnightNumericUpDown.ValueChanged += new System.EventHandler(this.adaptivityBeforeMidnightNumericUpDown_ValueChanged);
            // 
            // evidenceOfSchedulesComboBox
            // 
            this.evidenceOfSchedulesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.evidenceOfSchedulesComboBox.FormattingEnabled = true;
            this.evidenceOfSchedulesComboBox.Location = new System.Drawing.Point(9, 48);
            this.evidenceOfSchedulesComboBox.Name = "evidenceOfSchedulesComboBox";
            this.evidenceOfSchedulesComboBox.Size = new System.Drawing.Size(228, 21);
            this.evidenceOfSchedulesComboBox.TabIndex = 36;
            this.evidenceOfSchedulesComboBox.DropDown += new System.EventHandler(this.evidenceOfSchedulesComboBox_DropDown);
            this.evidenceOfSchedulesComboBox.SelectedIndexChanged += new System.EventHandler(this.evidenceOfSchedulesComboBox_SelectedIndexChanged);
            this.evidenceOfSchedulesComboBox.DropDownClosed += new System.EventHandler(this.evidenceOfSchedulesComboBox_DropDownClosed);
            // 
            // sendIntervalsButton
            // 
            this.sendIntervalsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sendIntervalsButton.BackgroundImage")));
            this.sendIntervalsButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sendIntervalsButton.Location = new System.Drawing.Point(9, 75);
            this.sendIntervalsButton.Name = "sendIntervalsButton";
            this.sendIntervalsButton.Size = new System.Drawing.Size(90, 30);
            this.sendIntervalsButton.TabIndex = 16;
            this.sendIntervalsButton.TabStop = false;
            this.sendIntervalsButton.Text = "Inštalovať";
            this.sendIntervalsButton.UseVisualStyleBackColor = true;
            this.sendIntervalsButton.Click += new System.EventHandler(this.sendDataButton_Click);
            // 
            // eraseIntervalsButton
            // 
            this.eraseIntervalsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("eraseIntervalsButton.BackgroundImage")));
            this.eraseIntervalsButton.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eraseIntervalsButton.Location = new System.Drawing.Point(105, 75);
            this.eraseIntervalsButton.Name = "eraseIntervalsButton";
            this.eraseIntervalsButton.Size = new System.Drawing.Size(132, 30);
            this.eraseIntervalsButton.TabIndex = 44;
            this.eraseIntervalsButton.TabStop = false;
            this.eraseIntervalsButton.Text = "Vymazať harmonogram vo svietidle";
            this.eraseIntervalsButton.UseVisualStyleBackColor = true;
            this.eraseIntervalsButton.Click += new System.EventHandler(this.eraseScheduleButton_Click);
            // 
            // removingScheduleProgressBar
            // 
            this.removingScheduleProgressBar.Location = new System.Drawing.Point(9, 74);
            this.removingScheduleProgressBar.Name = "removingScheduleProgressBar";
            this.removingScheduleProgressBar.Size = new System.Drawing.Size(228, 20);
            this.removingScheduleProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.removingScheduleProgressBar.TabIndex = 45;
            this.removingScheduleProgressBar.Visible = false;
            // 
            // chooseRegisteredScheduleLabel
            // 
            this.chooseRegisteredScheduleLabel.AutoSize = true;
            this.chooseRegisteredScheduleLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chooseRegisteredScheduleLabel.Location = new System.Drawing.Point(12, 30);
            this.chooseRegisteredScheduleLabel.Name = "chooseRegisteredScheduleLabel";
            this.chooseRegisteredScheduleLabel.Size = new System.Drawing.Size(177, 13);
            this.chooseRegisteredScheduleLabel.TabIndex = 35;
            this.chooseRegisteredScheduleLabel.Text = "Vybrať registrovaný harmonogram:";
            // 
            // hideSendingIntervalsPanelButton
            // 
            this.hideSendingIntervalsPanelButton.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.hideSendingIntervalsPanelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hideSendingIntervalsPanelButton.BackgroundImage")));
            this.hideSendingIntervalsPanelButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.hideSendingIntervalsPanelButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hideSendingIntervalsPanelButton.Location = new System.Drawing.Point(229, 140);
            this.hideSendingIntervalsPanelButton.Name = "hideSendingIntervalsPanelButton";
            this.hideSendingIntervalsPanelButton.Size = new System.Drawing.Size(16, 10);
            this.hideSendingIntervalsPanelButton.TabIndex = 34;
            this.hideSendingIntervalsPanelButton.TabStop = false;
            this.hideSendingIntervalsPanelButton.UseVisualStyleBackColor = false;
            this.hideSendingIntervalsPanelButton.Click += new System.EventHandler(this.hideSendingIntervalsPanelButton_Click);
            // 
            // sendingIntervalsLabel
            // 
            this.sendingIntervalsLabel.BackColor = System.Drawing.Color.Transparent;
            this.sendingIntervalsLabel.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Bold);
            this.sendingIntervalsLabel.Location = new System.Drawing.Point(9, 95);
            this.sendingIntervalsLabel.Name = "sendingIntervalsLabel";
            this.sendingIntervalsLabel.Size = new System.Drawing.Size(228, 13);
            this.sendingIntervalsLabel.TabIndex = 33;
            this.sendingIntervalsLabel.Text = "Odosielanie údajov...";
            this.sendingIntervalsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sendingIntervalsLabel.Visible = false;
            // 
            // broadcast1checkBox
            // 
            this.broadcast1checkBox.Checked = true;
            this.broadcast1checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.broadcast1checkBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.broadcast1checkBox.Location = new System.Drawing.Point(132, 2);
            this.broadcast1checkBox.Name = "broadcast1checkBox";
            this.broadcast1checkBox.Size = new System.Drawing.Size(111, 30);
            this.broadcast1checkBox.TabIndex = 25;
            this.broadcast1checkBox.TabStop = false;
            this.broadcast1checkBox.Text = "Nastaviť pre všetky svietidlá";
            this.broadcast1checkBox.UseVisualStyleBackColor = true;
            this.broadcast1checkBox.CheckedChanged += new System.EventHandler(this.broadcast1checkBox_CheckedChanged);
            // 
            // lampID1TextBox
            // 
            this.lampID1TextBox.Enabled = false;
            this.lampID1TextBox.Location = new System.Drawing.Point(80, 7);
            this.lampID1TextBox.Name = "lampID1TextBox";
            this.lampID1TextBox.Size = new System.Drawing.Size(45, 20);
            this.lampID1TextBox.TabIndex = 24;
            this.lampID1TextBox.TabStop = false;
            this.lampID1TextBox.Text = "1";
            this.lampID1TextBox.TextChanged += new System.EventHandler(this.lampID1TextBox_TextChanged);
            this.lampID1TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.idTextBox_KeyPress);
            this.lampID1TextBox.MouseLeave += new System.EventHandler(this.lampID1TextBox_MouseLeave);
            // 
            // lampID1Label
            // 
            this.lampID1Label.Enabled = false;
            this.lampID1Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lampID1Label.Location = new System.Drawing.Point(-4, 9);
            this.lampID1Label.Name = "lampID1Label";
            this.lampID1Label.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lampID1Label.Size = new System.Drawing.Size(82, 13);
            this.lampID1Label.TabIndex = 23;
            this.lampID1Label.Text = "ID svietidla:";
            this.lampID1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // realSimulationControlsPanel
            // 
            this.realSimulationControlsPanel.BackColor = System.Drawing.Color.Transparent;
            this.realSimulationControlsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("realSimulationControlsPanel.BackgroundImage")));
            this.realSimulationControlsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.realSimulationControlsPanel.Controls.Add(this.usedDaliTableLabel);
            this.realSimulationControlsPanel.Controls.Add(this.lampID2TextBox);
            this.realSimulationControlsPanel.Controls.Add(this.groupIdTextBox);
            this.realSimulationControlsPanel.Controls.Add(this.groupIDRadioButton);
            this.realSimulationControlsPanel.Controls.Add(this.broadcastRadioButton);
            this.realSimulationControlsPanel.Controls.Add(this.hideRealSimulationButton);
            this.realSimulationControlsPanel.Controls.Add(this.lampIDRadioButton);
            this.realSimulationControlsPanel.Controls.Add(this.stopSimulationButton);
            this.realSimulationControlsPanel.Controls.Add(this.startSimulationButton);
            this.realSimulationControlsPanel.Controls.Add(this.speedOfLineLabel);
            this.realSimulationControlsPanel.Controls.Add(this.speedOfPlayingNumericUpDown);
            this.realSimulationControlsPanel.Controls.Add(this.playSimulationButton);
            this.realSimulationControlsPanel.Controls.Add(this.stepOfLineLabel);
            this.realSimulationControlsPanel.Controls.Add(this.stepOfPlayingNmericUpDown);
            this.realSimulationControlsPanel.Location = new System.Drawing.Point(557, 4);
            this.realSimulationControlsPanel.Name = "realSimulationControlsPanel";
            this.realSimulationControlsPanel.Size = new System.Drawing.Size(250, 155);
            this.realSimulationControlsPanel.TabIndex = 20;
            this.realSimulationControlsPanel.Visible = false;
            // 
            // usedDaliTableLabel
            // 
            this.usedDaliTableLabel.AutoSize = true;
            this.usedDaliTableLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.usedDaliTableLabel.ForeColor = System.Drawing.Color.OrangeRed;
            this.usedDaliTableLabel.Location = new System.Drawing.Point(8, 134);
            this.usedDaliTableLabel.Name = "usedDaliTableLabel";
            this.usedDaliTableLabel.Size = new System.Drawing.Size(166, 15);
            this.usedDaliTableLabel.TabIndex = 31;
            this.usedDaliTableLabel.Text = "Používate DALI prevodovú tabuľku";
            this.usedDaliTableLabel.Visible = false;
            // 
            // lampID2TextBox
            // 
            this.lampID2TextBox.Location = new System.Drawing.Point(202, 104);
            this.lampID2TextBox.Name = "lampID2TextBox";
            this.lampID2TextBox.Size = new System.Drawing.Size(40, 20);
            this.lampID2TextBox.TabIndex = 26;
            this.lampID2TextBox.TabStop = false;
            this.lampID2TextBox.Text = "1";
            this.lampID2TextBox.TextChanged += new System.EventHandler(this.lampID2TextBox_TextChanged);
            this.lampID2TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.idTextBox_KeyPress);
            this.lampID2TextBox.MouseLeave += new System.EventHandler(this.lampID2TextBox_MouseLeave);
            // 
            // groupIdTextBox
            // 
            this.groupIdTextBox.Location = new System.Drawing.Point(72, 106);
            this.groupIdTextBox.Name = "groupIdTextBox";
            this.groupIdTextBox.Size = new System.Drawing.Size(27, 20);
            this.groupIdTextBox.TabIndex = 30;
            this.groupIdTextBox.TabStop = false;
            this.groupIdTextBox.Text = "1";
            this.groupIdTextBox.TextChanged += new System.EventHandler(this.groupIdTextBox_TextChanged);
            this.groupIdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.idTextBox_KeyPress);
            this.groupIdTextBox.MouseLeave += new System.EventHandler(this.groupIdTextBox_MouseLeave);
            // 
            // groupIDRadioButton
            // 
            this.groupIDRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupIDRadioButton.Location = new System.Drawing.Point(6, 107);
            this.groupIDRadioButton.Name = "groupIDRadioButton";
            this.groupIDRadioButton.Size = new System.Drawing.Size(67, 17);
            this.groupIDRadioButton.TabIndex = 28;
            this.groupIDRadioButton.Text = "Skupina:";
            this.groupIDRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.groupIDRadioButton.UseVisualStyleBackColor = true;
            this.groupIDRadioButton.CheckedChanged += new System.EventHandler(this.groupIDRadioButton_CheckedChanged);
            // 
            // broadcastRadioButton
            // 
            this.broadcastRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.broadcastRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.broadcastRadioButton.Location = new System.Drawing.Point(5, 80);
            this.broadcastRadioButton.Name = "broadcastRadioButton";
            this.broadcastRadioButton.Size = new System.Drawing.Size(172, 17);
            this.broadcastRadioButton.TabIndex = 27;
            this.broadcastRadioButton.Text = "Nastaviť pre všetky svietidlá";
            this.broadcastRadioButton.UseVisualStyleBackColor = true;
            this.broadcastRadioButton.CheckedChanged += new System.EventHandler(this.broadcastRadioButton_CheckedChanged);
            // 
            // hideRealSimulationButton
            // 
            this.hideRealSimulationButton.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.hideRealSimulationButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hideRealSimulationButton.BackgroundImage")));
            this.hideRealSimulationButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.hideRealSimulationButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hideRealSimulationButton.Location = new System.Drawing.Point(229, 140);
            this.hideRealSimulationButton.Name = "hideRealSimulationButton";
            this.hideRealSimulationButton.Size = new System.Drawing.Size(16, 10);
            this.hideRealSimulationButton.TabIndex = 20;
            this.hideRealSimulationButton.TabStop = false;
            this.hideRealSimulationButton.UseVisualStyleBackColor = false;
            this.hideRealSimulationButton.Click += new System.EventHandler(this.hideRealSimulationButton_Click);
            // 
            // lampIDRadioButton
            // 
            this.lampIDRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lampIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lampIDRadioButton.Location = new System.Drawing.Point(115, 105);
            this.lampIDRadioButton.Name = "lampIDRadioButton";
            this.lampIDRadioButton.Size = new System.Drawing.Size(89, 17);
            this.lampIDRadioButton.TabIndex = 28;
            this.lampIDRadioButton.Text = "ID svietidla:";
            this.lampIDRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lampIDRadioButton.UseVisualStyleBackColor = true;
            this.lampIDRadioButton.CheckedChanged += new System.EventHandler(this.lampIDRadioButton_CheckedChanged);
            // 
            // stopSimulationButton
            // 
            this.stopSimulationButton.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.stopSimulationButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stopSimulationButton.BackgroundImage")));
            this.stopSimulationButton.Enabled = false;
            this.stopSimulationButton.FlatAppearance.BorderSize = 0;
            this.stopSimulationButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stopSimulationButton.Location = new System.Drawing.Point(11, 5);
            this.stopSimulationButton.Name = "stopSimulationButton";
            this.stopSimulationButton.Size = new System.Drawing.Size(87, 30);
            this.stopSimulationButton.TabIndex = 14;
            this.stopSimulationButton.TabStop = false;
            this.stopSimulationButton.Text = "Stop";
            this.stopSimulationButton.UseVisualStyleBackColor = false;
            this.stopSimulationButton.Visible = false;
            this.stopSimulationButton.Click += new System.EventHandler(this.stopSimulationButton_Click);
            // 
            // startSimulationButton
            // 
            this.startSimulationButton.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.startSimulationButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("startSimulationButton.BackgroundImage")));
            this.startSimulationButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.startSimulationButton.Location = new System.Drawing.Point(11, 5);
            this.startSimulationButton.Name = "startSimulationButton";
            this.startSimulationButton.Size = new System.Drawing.Size(87, 30);
            this.startSimulationButton.TabIndex = 13;
            this.startSimulationButton.TabStop = false;
            this.startSimulationButton.Text = "Start";
            this.startSimulationButton.UseVisualStyleBackColor = false;
            this.startSimulationButton.Click += new System.EventHandler(this.startSimulationButton_Click);
            // 
            // speedOfLineLabel
            // 
            this.speedOfLineLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.speedOfLineLabel.Location = new System.Drawing.Point(110, 45);
            this.speedOfLineLabel.Name = "speedOfLineLabel";
            this.speedOfLineLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.speedOfLineLabel.Size = new System.Drawing.Size(90, 26);
            this.speedOfLineLabel.TabIndex = 19;
            this.speedOfLineLabel.Text = "Rýchlosť prehrávania:";
            this.speedOfLineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // speedOfPlayingNumericUpDown
            // 
            this.speedOfPlayingNumericUpDown.Location = new System.Drawing.Point(202, 50);
            this.speedOfPlayingNumericUpDown.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.speedOfPlayingNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speedOfPlayingNumericUpDown.Name = "speedOfPlayingNumericUpDown";
            this.speedOfPlayingNumericUpDown.Size = new System.Drawing.Size(41, 20);
            this.speedOfPlayingNumericUpDown.TabIndex = 18;
            this.speedOfPlayingNumericUpDown.TabStop = false;
            this.speedOfPlayingNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.speedOfPlayingNumericUpDown.ValueChanged += new System.EventHandler(this.speedOfPlayingNumericUpDown_ValueChanged);
            // 
            // playSimulationButton
            // 
            this.playSimulationButton.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.playSimulationButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("playSimulationButton.BackgroundImage")));
            this.playSimulationButton.Enabled = false;
            this.playSimulationButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.playSimulationButton.Location = new System.Drawing.Point(104, 5);
            this.playSimulationButton.Name = "playSimulationButton";
            this.playSimulationButton.Size = new System.Drawing.Size(133, 30);
            this.playSimulationButton.TabIndex = 15;
            this.playSimulationButton.TabStop = false;
            this.playSimulationButton.Text = "Spustiť/Pauza";
            this.playSimulationButton.UseVisualStyleBackColor = false;
            this.playSimulationButton.Click += new System.EventHandler(this.playSimulationButton_Click);
            // 
            // stepOfLineLabel
            // 
            this.stepOfLineLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stepOfLineLabel.Location = new System.Drawing.Point(0, 52);
            this.stepOfLineLabel.Name = "stepOfLineLabel";
            this.stepOfLineLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.stepOfLineLabel.Size = new System.Drawing.Size(65, 13);
            this.stepOfLineLabel.TabIndex = 17;
            this.stepOfLineLabel.Text = "Krok (min):";
            this.stepOfLineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stepOfPlayingNmericUpDown
            // 
            this.stepOfPlayingNmericUpDown.Location = new System.Drawing.Point(67, 50);
            this.stepOfPlayingNmericUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.stepOfPlayingNmericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stepOfPlayingNmericUpDown.Name = "stepOfPlayingNmericUpDown";
            this.stepOfPlayingNmericUpDown.Size = new System.Drawing.Size(41, 20);
            this.stepOfPlayingNmericUpDown.TabIndex = 16;
            this.stepOfPlayingNmericUpDown.TabStop = false;
            this.stepOfPlayingNmericUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.stepOfPlayingNmericUpDown.ValueChanged += new System.EventHandler(this.stepOfPlayingNmericUpDown_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 194);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1148, 507);
            this.panel2.TabIndex = 19;
            // 
            // mainUpPanel
            // 
            this.mainUpPanel.BackColor = System.Drawing.Color.Transparent;
            this.mainUpPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mainUpPanel.Controls.Add(this.notPluggedLampInfoGradientPanelCustom);
            this.mainUpPanel.Controls.Add(this.briletorPictureBox2);
            this.mainUpPanel.Controls.Add(this.sampleSchedulesPanel);
            this.mainUpPanel.Controls.Add(this.quickSelectionOfGroupPanel);
            this.mainUpPanel.Controls.Add(this.offsetSettingsPanel);
            this.mainUpPanel.Controls.Add(this.trialVersionLabel);
            this.mainUpPanel.Controls.Add(this.powerConsumptionPanel);
            this.mainUpPanel.Controls.Add(this.powerConsumptionLabel1);
            this.mainUpPanel.Controls.Add(this.showEnergySavingCalculatorButton);
            this.mainUpPanel.Controls.Add(this.showSendingIntervalsPanelButton);
            this.mainUpPanel.Controls.Add(this.showAndStartPowerConsumptionButton);
            this.mainUpPanel.Controls.Add(this.showSimulationButton);
            this.mainUpPanel.Controls.Add(this.showGroupAssigningPanelButton);
            this.mainUpPanel.Controls.Add(this.versionLabel);
            this.mainUpPanel.Controls.Add(this.ecoStreetPictureBox);
            this.mainUpPanel.Controls.Add(this.typeOfLampPanel);
            this.mainUpPanel.Controls.Add(this.modeButtonsPanel);
            this.mainUpPanel.Controls.Add(this.addAndEditButtonsPanel);
            this.mainUpPanel.Controls.Add(this.fictionButton);
            this.mainUpPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainUpPanel.Location = new System.Drawing.Point(0, 30);
            this.mainUpPanel.Name = "mainUpPanel";
            this.mainUpPanel.Size = new System.Drawing.Size(1148, 164);
            this.mainUpPanel.TabIndex = 16;
            // 
            // notPluggedLampInfoGradientPanelCustom
            // 
            this.notPluggedLampInfoGradientPanelCustom.BackColor = System.Drawing.Color.Silver;
            this.notPluggedLampInfoGradientPanelCustom.BlendEnabled = true;
            this.notPluggedLampInfoGradientPanelCustom.BlendFactor01 = 5;
            this.notPluggedLampInfoGradientPanelCustom.BlendFactor03 = 15;
            this.notPluggedLampInfoGradientPanelCustom.BlendFactor04 = 20;
            this.notPluggedLampInfoGradientPanelCustom.BlendFactor05 = 30;
            this.notPluggedLampInfoGradientPanelCustom.BlendFactor06 = 40;
            this.notPluggedLampInfoGradientPanelCustom.BlendFactor07 = 55;
            this.notPluggedLampInfoGradientPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.notPluggedLampInfoGradientPanelCustom.CenterPoint_X = 50;
            this.notPluggedLampInfoGradientPanelCustom.CenterPoint_Y = 50;
            this.notPluggedLampInfoGradientPanelCustom.Controls.Add(this.notPluggedLampInfoLabel);
            this.notPluggedLampInfoGradientPanelCustom.GradientColorEnd = System.Drawing.Color.FromArgb(254, 50, 50);
            this.notPluggedLampInfoGradientPanelCustom.GradientColorStart = System.Drawing.Color.White;
            this.notPluggedLampInfoGradientPanelCustom.GradientMode = CustomControls.GradientMode.Vertical;
            this.notPluggedLampInfoGradientPanelCustom.Image = null;
            this.notPluggedLampInfoGradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.notPluggedLampInfoGradientPanelCustom.Location = new System.Drawing.Point(667, 3);
            this.notPluggedLampInfoGradientPanelCustom.Name = "notPluggedLampInfoGradientPanelCustom";
            this.notPluggedLampInfoGradientPanelCustom.RoundCornerRadius = 5;
            this.notPluggedLampInfoGradientPanelCustom.Size = new System.Drawing.Size(200, 36);
            this.notPluggedLampInfoGradientPanelCustom.TabIndex = 44;
            this.notPluggedLampInfoGradientPanelCustom.Visible = false;
            // 
            // notPluggedLampInfoLabel
            // 
            this.notPluggedLampInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.notPluggedLampInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.notPluggedLampInfoLabel.Location = new System.Drawing.Point(6, 8);
            this.notPluggedLampInfoLabel.Name = "notPluggedLampInfoLabel";
            this.notPluggedLampInfoLabel.Size = new System.Drawing.Size(185, 16);
            this.notPluggedLampInfoLabel.TabIndex = 0;
            this.notPluggedLampInfoLabel.Text = "Nepripojená záťaž";
            this.notPluggedLampInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // briletorPictureBox2
            // 
            this.briletorPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.briletorPictureBox2.Image = global::EcoStreet.Properties.Resources.Logo_Briletor;
            this.briletorPictureBox2.Location = new System.Drawing.Point(672, 40);
            this.briletorPictureBox2.Name = "briletorPictureBox2";
            this.briletorPictureBox2.Size = new System.Drawing.Size(87, 32);
            this.briletorPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.briletorPictureBox2.TabIndex = 44;
            this.briletorPictureBox2.TabStop = false;
            this.briletorPictureBox2.Visible = false;
            this.briletorPictureBox2.Click += new System.EventHandler(this.briletorPictureBox_Click);
            this.briletorPictureBox2.MouseLeave += new System.EventHandler(this.logoPictureBox_MouseLeave);
            this.briletorPictureBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logoPictureBox_MouseMove);
            // 
            // sampleSchedulesPanel
            // 
            this.sampleSchedulesPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sampleSchedulesPanel.BackgroundImage")));
            this.sampleSchedulesPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sampleSchedulesPanel.Controls.Add(this.sampleSequencesLabel);
            this.sampleSchedulesPanel.Controls.Add(this.predefinedSchedule1Button);
            this.sampleSchedulesPanel.Controls.Add(this.predefinedSchedule5Button);
            this.sampleSchedulesPanel.Controls.Add(this.predefinedSchedule2Button);
            this.sampleSchedulesPanel.Controls.Add(this.predefinedSchedule4Button);
            this.sampleSchedulesPanel.Controls.Add(this.predefinedSchedule3Button);
            this.sampleSchedulesPanel.Location = new System.Drawing.Point(667, 107);
            this.sampleSchedulesPanel.Name = "sampleSchedulesPanel";
            this.sampleSchedulesPanel.Size = new System.Drawing.Size(475, 51);
            this.sampleSchedulesPanel.TabIndex = 44;
            this.sampleSchedulesPanel.Visible = false;
            // 
            // sampleSequencesLabel
            // 
            this.sampleSequencesLabel.AutoSize = true;
            this.sampleSequencesLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sampleSequencesLabel.Location = new System.Drawing.Point(3, 1);
            this.sampleSequencesLabel.Name = "sampleSequencesLabel";
            this.sampleSequencesLabel.Size = new System.Drawing.Size(157, 14);
            this.sampleSequencesLabel.TabIndex = 53;
            this.sampleSequencesLabel.Text = "Vzorové harmonogramy:";
            // 
            // predefinedSchedule1Button
            // 
            this.predefinedSchedule1Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("predefinedSchedule1Button.BackgroundImage")));
            this.predefinedSchedule1Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.predefinedSchedule1Button.Location = new System.Drawing.Point(4, 19);
            this.predefinedSchedule1Button.Name = "predefinedSchedule1Button";
            this.predefinedSchedule1Button.Size = new System.Drawing.Size(90, 27);
            this.predefinedSchedule1Button.TabIndex = 48;
            this.predefinedSchedule1Button.UseVisualStyleBackColor = true;
            this.predefinedSchedule1Button.Click += new System.EventHandler(this.predefinedSchedule1Button_Click);
            // 
            // predefinedSchedule5Button
            // 
            this.predefinedSchedule5Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("predefinedSchedule5Button.BackgroundImage")));
            this.predefinedSchedule5Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.predefinedSchedule5Button.Location = new System.Drawing.Point(380, 19);
            this.predefinedSchedule5Button.Name = "predefinedSchedule5Button";
            this.predefinedSchedule5Button.Size = new System.Drawing.Size(90, 27);
            this.predefinedSchedule5Button.TabIndex = 52;
            this.predefinedSchedule5Button.UseVisualStyleBackColor = true;
            this.predefinedSchedule5Button.Click += new System.EventHandler(this.predefinedSchedule5Button_Click);
            // 
            // predefinedSchedule2Button
            // 
            this.predefinedSchedule2Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("predefinedSchedule2Button.BackgroundImage")));
            this.predefinedSchedule2Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.predefinedSchedule2Button.Location = new System.Drawing.Point(98, 19);
            this.predefinedSchedule2Button.Name = "predefinedSchedule2Button";
            this.predefinedSchedule2Button.Size = new System.Drawing.Size(90, 27);
            this.predefinedSchedule2Button.TabIndex = 49;
            this.predefinedSchedule2Button.UseVisualStyleBackColor = true;
            this.predefinedSchedule2Button.Click += new System.EventHandler(this.predefinedSchedule2Button_Click);
            // 
            // predefinedSchedule4Button
            // 
            this.predefinedSchedule4Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("predefinedSchedule4Button.BackgroundImage")));
            this.predefinedSchedule4Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.predefinedSchedule4Button.Location = new System.Drawing.Point(286, 19);
            this.predefinedSchedule4Button.Name = "predefinedSchedule4Button";
            this.predefinedSchedule4Button.Size = new System.Drawing.Size(90, 27);
            this.predefinedSchedule4Button.TabIndex = 51;
            this.predefinedSchedule4Button.UseVisualStyleBackColor = true;
            this.predefinedSchedule4Button.Click += new System.EventHandler(this.predefinedSchedule4Button_Click);
            // 
            // predefinedSchedule3Button
            // 
            this.predefinedSchedule3Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("predefinedSchedule3Button.BackgroundImage")));
            this.predefinedSchedule3Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.predefinedSchedule3Button.Location = new System.Drawing.Point(192, 19);
            this.predefinedSchedule3Button.Name = "predefinedSchedule3Button";
            this.predefinedSchedule3Button.Size = new System.Drawing.Size(90, 27);
            this.predefinedSchedule3Button.TabIndex = 50;
            this.predefinedSchedule3Button.UseVisualStyleBackColor = true;
            this.predefinedSchedule3Button.Click += new System.EventHandler(this.predefinedSchedule3Button_Click);
            // 
            // quickSelectionOfGroupPanel
            // 
            this.quickSelectionOfGroupPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("quickSelectionOfGroupPanel.BackgroundImage")));
            this.quickSelectionOfGroupPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.quickSelectionOfGroupPanel.Controls.Add(this.quickGroupSelectionPanel);
            this.quickSelectionOfGroupPanel.Controls.Add(this.quickGroupSelectionLabel);
            this.quickSelectionOfGroupPanel.Location = new System.Drawing.Point(667, 107);
            this.quickSelectionOfGroupPanel.Name = "quickSelectionOfGroupPanel";
            this.quickSelectionOfGroupPanel.Size = new System.Drawing.Size(475, 51);
            this.quickSelectionOfGroupPanel.TabIndex = 49;
            this.quickSelectionOfGroupPanel.Visible = false;
            // 
            // quickGroupSelectionPanel
            // 
            this.quickGroupSelectionPanel.BackgroundImage = global::EcoStreet.Properties.Resources.menuTexture;
            this.quickGroupSelectionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.quickGroupSelectionPanel.Controls.Add(this.quickGroupSelcetionRadioButton10);
            this.quickGroupSelectionPanel.Controls.Add(this.quickGroupSelcetionRadioButton1);
            this.quickGroupSelectionPanel.Controls.Add(this.quickGroupSelcetionRadioButton9);
            this.quickGroupSelectionPanel.Controls.Add(this.quickGroupSelcetionRadioButton2);
            this.quickGroupSelectionPanel.Controls.Add(this.quickGroupSelcetionRadioButton8);
            this.quickGroupSelectionPanel.Controls.Add(this.quickGroupSelcetionRadioButton3);
            this.quickGroupSelectionPanel.Controls.Add(this.quickGroupSelcetionRadioButton7);
            this.quickGroupSelectionPanel.Controls.Add(this.quickGroupSelcetionRadioButton4);
            this.quickGroupSelectionPanel.Controls.Add(this.quickGroupSelcetionRadioButton6);
            this.quickGroupSelectionPanel.Controls.Add(this.quickGroupSelcetionRadioButton5);
            this.quickGroupSelectionPanel.Location = new System.Drawing.Point(3, 19);
            this.quickGroupSelectionPanel.Name = "quickGroupSelectionPanel";
            this.quickGroupSelectionPanel.Size = new System.Drawing.Size(465, 27);
            this.quickGroupSelectionPanel.TabIndex = 44;
            // 
            // quickGroupSelcetionRadioButton10
            // 
            this.quickGroupSelcetionRadioButton10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("quickGroupSelcetionRadioButton10.BackgroundImage")));
            this.quickGroupSelcetionRadioButton10.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.quickGroupSelcetionRadioButton10.ForeColor = System.Drawing.Color.Black;
            this.quickGroupSelcetionRadioButton10.Location = new System.Drawing.Point(409, 3);
            this.quickGroupSelcetionRadioButton10.Name = "quickGroupSelcetionRadioButton10";
            this.quickGroupSelcetionRadioButton10.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.quickGroupSelcetionRadioButton10.Size = new System.Drawing.Size(49, 20);
            this.quickGroupSelcetionRadioButton10.TabIndex = 63;
            this.quickGroupSelcetionRadioButton10.Text = "10";
            this.quickGroupSelcetionRadioButton10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.quickGroupSelcetionRadioButton10.UseVisualStyleBackColor = true;
            this.quickGroupSelcetionRadioButton10.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // quickGroupSelcetionRadioButton1
            // 
            this.quickGroupSelcetionRadioButton1.BackColor = System.Drawing.Color.White;
            this.quickGroupSelcetionRadioButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("quickGroupSelcetionRadioButton1.BackgroundImage")));
            this.quickGroupSelcetionRadioButton1.Checked = true;
            this.quickGroupSelcetionRadioButton1.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.quickGroupSelcetionRadioButton1.ForeColor = System.Drawing.Color.Black;
            this.quickGroupSelcetionRadioButton1.Location = new System.Drawing.Point(3, 3);
            this.quickGroupSelcetionRadioButton1.Name = "quickGroupSelcetionRadioButton1";
            this.quickGroupSelcetionRadioButton1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.quickGroupSelcetionRadioButton1.Size = new System.Drawing.Size(37, 20);
            this.quickGroupSelcetionRadioButton1.TabIndex = 54;
            this.quickGroupSelcetionRadioButton1.TabStop = true;
            this.quickGroupSelcetionRadioButton1.Text = "1";
            this.quickGroupSelcetionRadioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.quickGroupSelcetionRadioButton1.UseVisualStyleBackColor = false;
            this.quickGroupSelcetionRadioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // quickGroupSelcetionRadioButton9
            // 
            this.quickGroupSelcetionRadioButton9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("quickGroupSelcetionRadioButton9.BackgroundImage")));
            this.quickGroupSelcetionRadioButton9.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.quickGroupSelcetionRadioButton9.ForeColor = System.Drawing.Color.Black;
            this.quickGroupSelcetionRadioButton9.Location = new System.Drawing.Point(364, 3);
            this.quickGroupSelcetionRadioButton9.Name = "quickGroupSelcetionRadioButton9";
            this.quickGroupSelcetionRadioButton9.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.quickGroupSelcetionRadioButton9.Size = new System.Drawing.Size(37, 20);
            this.quickGroupSelcetionRadioButton9.TabIndex = 62;
            this.quickGroupSelcetionRadioButton9.Text = "9";
            this.quickGroupSelcetionRadioButton9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.quickGroupSelcetionRadioButton9.UseVisualStyleBackColor = true;
            this.quickGroupSelcetionRadioButton9.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // quickGroupSelcetionRadioButton2
            // 
            this.quickGroupSelcetionRadioButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("quickGroupSelcetionRadioButton2.BackgroundImage")));
            this.quickGroupSelcetionRadioButton2.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.quickGroupSelcetionRadioButton2.ForeColor = System.Drawing.Color.Black;
            this.quickGroupSelcetionRadioButton2.Location = new System.Drawing.Point(48, 3);
            this.quickGroupSelcetionRadioButton2.Name = "quickGroupSelcetionRadioButton2";
            this.quickGroupSelcetionRadioButton2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.quickGroupSelcetionRadioButton2.Size = new System.Drawing.Size(37, 20);
            this.quickGroupSelcetionRadioButton2.TabIndex = 55;
            this.quickGroupSelcetionRadioButton2.Text = "2";
            this.quickGroupSelcetionRadioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.quickGroupSelcetionRadioButton2.UseVisualStyleBackColor = true;
            this.quickGroupSelcetionRadioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // quickGroupSelcetionRadioButton8
            // 
            this.quickGroupSelcetionRadioButton8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("quickGroupSelcetionRadioButton8.BackgroundImage")));
            this.quickGroupSelcetionRadioButton8.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.quickGroupSelcetionRadioButton8.ForeColor = System.Drawing.Color.Black;
            this.quickGroupSelcetionRadioButton8.Location = new System.Drawing.Point(319, 3);
            this.quickGroupSelcetionRadioButton8.Name = "quickGroupSelcetionRadioButton8";
            this.quickGroupSelcetionRadioButton8.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.quickGroupSelcetionRadioButton8.Size = new System.Drawing.Size(37, 20);
            this.quickGroupSelcetionRadioButton8.TabIndex = 61;
            this.quickGroupSelcetionRadioButton8.Text = "8";
            this.quickGroupSelcetionRadioButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.quickGroupSelcetionRadioButton8.UseVisualStyleBackColor = true;
            this.quickGroupSelcetionRadioButton8.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // quickGroupSelcetionRadioButton3
            // 
            this.quickGroupSelcetionRadioButton3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("quickGroupSelcetionRadioButton3.BackgroundImage")));
            this.quickGroupSelcetionRadioButton3.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.quickGroupSelcetionRadioButton3.ForeColor = System.Drawing.Color.Black;
            this.quickGroupSelcetionRadioButton3.Location = new System.Drawing.Point(93, 3);
            this.quickGroupSelcetionRadioButton3.Name = "quickGroupSelcetionRadioButton3";
            this.quickGroupSelcetionRadioButton3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.quickGroupSelcetionRadioButton3.Size = new System.Drawing.Size(37, 20);
            this.quickGroupSelcetionRadioButton3.TabIndex = 56;
            this.quickGroupSelcetionRadioButton3.Text = "3";
            this.quickGroupSelcetionRadioButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.quickGroupSelcetionRadioButton3.UseVisualStyleBackColor = true;
            this.quickGroupSelcetionRadioButton3.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // quickGroupSelcetionRadioButton7
            // 
            this.quickGroupSelcetionRadioButton7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("quickGroupSelcetionRadioButton7.BackgroundImage")));
            this.quickGroupSelcetionRadioButton7.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.quickGroupSelcetionRadioButton7.ForeColor = System.Drawing.Color.Black;
            this.quickGroupSelcetionRadioButton7.Location = new System.Drawing.Point(274, 3);
            this.quickGroupSelcetionRadioButton7.Name = "quickGroupSelcetionRadioButton7";
            this.quickGroupSelcetionRadioButton7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.quickGroupSelcetionRadioButton7.Size = new System.Drawing.Size(37, 20);
            this.quickGroupSelcetionRadioButton7.TabIndex = 60;
            this.quickGroupSelcetionRadioButton7.Text = "7";
            this.quickGroupSelcetionRadioButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.quickGroupSelcetionRadioButton7.UseVisualStyleBackColor = true;
            this.quickGroupSelcetionRadioButton7.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // quickGroupSelcetionRadioButton4
            // 
            this.quickGroupSelcetionRadioButton4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("quickGroupSelcetionRadioButton4.BackgroundImage")));
            this.quickGroupSelcetionRadioButton4.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.quickGroupSelcetionRadioButton4.ForeColor = System.Drawing.Color.Black;
            this.quickGroupSelcetionRadioButton4.Location = new System.Drawing.Point(139, 3);
            this.quickGroupSelcetionRadioButton4.Name = "quickGroupSelcetionRadioButton4";
            this.quickGroupSelcetionRadioButton4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.quickGroupSelcetionRadioButton4.Size = new System.Drawing.Size(37, 20);
            this.quickGroupSelcetionRadioButton4.TabIndex = 57;
            this.quickGroupSelcetionRadioButton4.Text = "4";
            this.quickGroupSelcetionRadioButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.quickGroupSelcetionRadioButton4.UseVisualStyleBackColor = true;
            this.quickGroupSelcetionRadioButton4.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // quickGroupSelcetionRadioButton6
            // 
            this.quickGroupSelcetionRadioButton6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("quickGroupSelcetionRadioButton6.BackgroundImage")));
            this.quickGroupSelcetionRadioButton6.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.quickGroupSelcetionRadioButton6.ForeColor = System.Drawing.Color.Black;
            this.quickGroupSelcetionRadioButton6.Location = new System.Drawing.Point(229, 3);
            this.quickGroupSelcetionRadioButton6.Name = "quickGroupSelcetionRadioButton6";
            this.quickGroupSelcetionRadioButton6.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.quickGroupSelcetionRadioButton6.Size = new System.Drawing.Size(37, 20);
            this.quickGroupSelcetionRadioButton6.TabIndex = 59;
            this.quickGroupSelcetionRadioButton6.Text = "6";
            this.quickGroupSelcetionRadioButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.quickGroupSelcetionRadioButton6.UseVisualStyleBackColor = true;
            this.quickGroupSelcetionRadioButton6.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // quickGroupSelcetionRadioButton5
            // 
            this.quickGroupSelcetionRadioButton5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("quickGroupSelcetionRadioButton5.BackgroundImage")));
            this.quickGroupSelcetionRadioButton5.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.quickGroupSelcetionRadioButton5.ForeColor = System.Drawing.Color.Black;
            this.quickGroupSelcetionRadioButton5.Location = new System.Drawing.Point(184, 3);
            this.quickGroupSelcetionRadioButton5.Name = "quickGroupSelcetionRadioButton5";
            this.quickGroupSelcetionRadioButton5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.quickGroupSelcetionRadioButton5.Size = new System.Drawing.Size(37, 20);
            this.quickGroupSelcetionRadioButton5.TabIndex = 58;
            this.quickGroupSelcetionRadioButton5.Text = "5";
            this.quickGroupSelcetionRadioButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.quickGroupSelcetionRadioButton5.UseVisualStyleBackColor = true;
            this.quickGroupSelcetionRadioButton5.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // quickGroupSelectionLabel
            // 
            this.quickGroupSelectionLabel.AutoSize = true;
            this.quickGroupSelectionLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.quickGroupSelectionLabel.Location = new System.Drawing.Point(3, 1);
            this.quickGroupSelectionLabel.Name = "quickGroupSelectionLabel";
            this.quickGroupSelectionLabel.Size = new System.Drawing.Size(151, 16);
            this.quickGroupSelectionLabel.TabIndex = 53;
            this.quickGroupSelectionLabel.Text = "Rýchla voľba skupiny:";
            // 
            // offsetSettingsPanel
            // 
            this.offsetSettingsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("offsetSettingsPanel.BackgroundImage")));
            this.offsetSettingsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.offsetSettingsPanel.Controls.Add(this.offsetOfMidnightLabel);
            this.offsetSettingsPanel.Controls.Add(this.offsetOfMidnightNumericUpDown);
            this.offsetSettingsPanel.Controls.Add(this.countryComboBox);
            this.offsetSettingsPanel.Controls.Add(this.countryOfInstalationLabel);
            this.offsetSettingsPanel.Location = new System.Drawing.Point(667, 116);
            this.offsetSettingsPanel.Name = "offsetSettingsPanel";
            this.offsetSettingsPanel.Size = new System.Drawing.Size(475, 42);
            this.offsetSettingsPanel.TabIndex = 50;
            // 
            // offsetOfMidnightLabel
            // 
            this.offsetOfMidnightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.offsetOfMidnightLabel.Location = new System.Drawing.Point(262, 8);
            this.offsetOfMidnightLabel.Name = "offsetOfMidnightLabel";
            this.offsetOfMidnightLabel.Size = new System.Drawing.Size(155, 23);
            this.offsetOfMidnightLabel.TabIndex = 5;
            this.offsetOfMidnightLabel.Text = "Offset of midnight [min]:";
            this.offsetOfMidnightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // offsetOfMidnightNumericUpDown
            // 
            this.offsetOfMidnightNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.offsetOfMidnightNumericUpDown.Location = new System.Drawing.Point(422, 8);
            this.offsetOfMidnightNumericUpDown.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.offsetOfMidnightNumericUpDown.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            -2147483648});
            this.offsetOfMidnightNumericUpDown.Name = "offsetOfMidnightNumericUpDown";
            this.offsetOfMidnightNumericUpDown.Size = new System.Drawing.Size(48, 23);
            this.offsetOfMidnightNumericUpDown.TabIndex = 4;
            this.offsetOfMidnightNumericUpDown.ValueChanged += new System.EventHandler(this.offsetOfMidnightNumericUpDown_ValueChanged);
            // 
            // countryComboBox
            // 
            this.countryComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.countryComboBox.DropDownHeight = 150;
            this.countryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.countryComboBox.DropDownWidth = 270;
            this.countryComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.countryComboBox.FormattingEnabled = true;
            this.countryComboBox.IntegralHeight = false;
            this.countryComboBox.Location = new System.Drawing.Point(94, 6);
            this.countryComboBox.Name = "countryComboBox";
            this.countryComboBox.Size = new System.Drawing.Size(168, 28);
            this.countryComboBox.TabIndex = 2;
            this.countryComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.countryComboBox_DraItemEvent);
            this.countryComboBox.SelectedIndexChanged += new System.EventHandler(this.countryComboBox_SelectedIndexChanged);
            // 
            // countryOfInstalationLabel
            // 
            this.countryOfInstalationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countryOfInstalationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.countryOfInstalationLabel.Location = new System.Drawing.Point(1, 6);
            this.countryOfInstalationLabel.Name = "countryOfInstalationLabel";
            this.countryOfInstalationLabel.Size = new System.Drawing.Size(90, 28);
            this.countryOfInstalationLabel.TabIndex = 3;
            this.countryOfInstalationLabel.Text = "Country of installation:";
            this.countryOfInstalationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trialVersionLabel
            // 
            this.trialVersionLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.trialVersionLabel.ForeColor = System.Drawing.Color.Red;
            this.trialVersionLabel.Location = new System.Drawing.Point(890, 5);
            this.trialVersionLabel.Name = "trialVersionLabel";
            this.trialVersionLabel.Size = new System.Drawing.Size(244, 16);
            this.trialVersionLabel.TabIndex = 48;
            this.trialVersionLabel.Text = "Срок работы Демо версии истек";
            this.trialVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // powerConsumptionPanel
            // 
            this.powerConsumptionPanel.BackColor = System.Drawing.Color.White;
            this.powerConsumptionPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("powerConsumptionPanel.BackgroundImage")));
            this.powerConsumptionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.powerConsumptionPanel.Controls.Add(this.consumedPowerLabel);
            this.powerConsumptionPanel.Controls.Add(this.hidePowerConsumptionPanelButton);
            this.powerConsumptionPanel.Controls.Add(this.wattMeterPanel);
            this.powerConsumptionPanel.Location = new System.Drawing.Point(539, 3);
            this.powerConsumptionPanel.Name = "powerConsumptionPanel";
            this.powerConsumptionPanel.Size = new System.Drawing.Size(126, 155);
            this.powerConsumptionPanel.TabIndex = 41;
            this.powerConsumptionPanel.Visible = false;
            // 
            // consumedPowerLabel
            // 
            this.consumedPowerLabel.BackColor = System.Drawing.Color.Transparent;
            this.consumedPowerLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.consumedPowerLabel.Location = new System.Drawing.Point(-3, 5);
            this.consumedPowerLabel.Name = "consumedPowerLabel";
            this.consumedPowerLabel.Size = new System.Drawing.Size(130, 18);
            this.consumedPowerLabel.TabIndex = 29;
            this.consumedPowerLabel.Text = "Spotreba";
            this.consumedPowerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hidePowerConsumptionPanelButton
            // 
            this.hidePowerConsumptionPanelButton.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.hidePowerConsumptionPanelButton.BackgroundImage = global::EcoStreet.Properties.Resources.minimize_window;
            this.hidePowerConsumptionPanelButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.hidePowerConsumptionPanelButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hidePowerConsumptionPanelButton.Location = new System.Drawing.Point(105, 140);
            this.hidePowerConsumptionPanelButton.Name = "hidePowerConsumptionPanelButton";
            this.hidePowerConsumptionPanelButton.Size = new System.Drawing.Size(16, 10);
            this.hidePowerConsumptionPanelButton.TabIndex = 28;
            this.hidePowerConsumptionPanelButton.TabStop = false;
            this.hidePowerConsumptionPanelButton.Text = "Skryť";
            this.hidePowerConsumptionPanelButton.UseVisualStyleBackColor = false;
            this.hidePowerConsumptionPanelButton.Click += new System.EventHandler(this.hidePowerConsumptionPanelButton_Click);
            // 
            // wattMeterPanel
            // 
            this.wattMeterPanel.BackColor = System.Drawing.Color.Black;
            this.wattMeterPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wattMeterPanel.BackgroundImage")));
            this.wattMeterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wattMeterPanel.Controls.Add(this.panel1);
            this.wattMeterPanel.Controls.Add(this.progressBarForConsumption);
            this.wattMeterPanel.Location = new System.Drawing.Point(3, 30);
            this.wattMeterPanel.Name = "wattMeterPanel";
            this.wattMeterPanel.Size = new System.Drawing.Size(117, 85);
            this.wattMeterPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.powerConsumptionLabel4);
            this.panel1.Controls.Add(this.powerConsumptionLabel3);
            this.panel1.Controls.Add(this.powerConsumptionLabel2);
            this.panel1.Controls.Add(this.wattSymbolLabel);
            this.panel1.Location = new System.Drawing.Point(2, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(109, 45);
            this.panel1.TabIndex = 40;
            // 
            // powerConsumptionLabel4
            // 
            this.powerConsumptionLabel4.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.powerConsumptionLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.powerConsumptionLabel4.Font = new System.Drawing.Font("Arial Narrow", 15.75F, System.Drawing.FontStyle.Bold);
            this.powerConsumptionLabel4.ForeColor = System.Drawing.SystemColors.Window;
            this.powerConsumptionLabel4.Location = new System.Drawing.Point(55, 3);
            this.powerConsumptionLabel4.Name = "powerConsumptionLabel4";
            this.powerConsumptionLabel4.Size = new System.Drawing.Size(20, 35);
            this.powerConsumptionLabel4.TabIndex = 45;
            this.powerConsumptionLabel4.Text = "2";
            this.powerConsumptionLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // powerConsumptionLabel3
            // 
            this.powerConsumptionLabel3.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.powerConsumptionLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.powerConsumptionLabel3.Font = new System.Drawing.Font("Arial Narrow", 15.75F, System.Drawing.FontStyle.Bold);
            this.powerConsumptionLabel3.ForeColor = System.Drawing.SystemColors.Window;
            this.powerConsumptionLabel3.Location = new System.Drawing.Point(30, 3);
            this.powerConsumptionLabel3.Name = "powerConsumptionLabel3";
            this.powerConsumptionLabel3.Size = new System.Drawing.Size(20, 35);
            this.powerConsumptionLabel3.TabIndex = 44;
            this.powerConsumptionLabel3.Text = "9";
            this.powerConsumptionLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // powerConsumptionLabel2
            // 
            this.powerConsumptionLabel2.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.powerConsumptionLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.powerConsumptionLabel2.Font = new System.Drawing.Font("Arial Narrow", 15.75F, System.Drawing.FontStyle.Bold);
            this.powerConsumptionLabel2.ForeColor = System.Drawing.SystemColors.Window;
            this.powerConsumptionLabel2.Location = new System.Drawing.Point(5, 3);
            this.powerConsumptionLabel2.Name = "powerConsumptionLabel2";
            this.powerConsumptionLabel2.Size = new System.Drawing.Size(20, 35);
            this.powerConsumptionLabel2.TabIndex = 43;
            this.powerConsumptionLabel2.Text = "0";
            this.powerConsumptionLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wattSymbolLabel
            // 
            this.wattSymbolLabel.AutoSize = true;
            this.wattSymbolLabel.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wattSymbolLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.wattSymbolLabel.Location = new System.Drawing.Point(75, 6);
            this.wattSymbolLabel.Name = "wattSymbolLabel";
            this.wattSymbolLabel.Size = new System.Drawing.Size(32, 29);
            this.wattSymbolLabel.TabIndex = 42;
            this.wattSymbolLabel.Text = "W";
            this.wattSymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBarForConsumption
            // 
            this.progressBarForConsumption.BackColor = System.Drawing.Color.Gray;
            this.progressBarForConsumption.BackgroundDrawMethod = EcoStreet.ProgressBarCustom.DrawMethod.Tile;
            this.progressBarForConsumption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("progressBarForConsumption.BackgroundImage")));
            this.progressBarForConsumption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.progressBarForConsumption.BackgroundLeadingSize = 5;
            this.progressBarForConsumption.BackgroundPicture = ((System.Drawing.Image)(resources.GetObject("progressBarForConsumption.BackgroundPicture")));
            this.progressBarForConsumption.BackgroundTrailingSize = 5;
            this.progressBarForConsumption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.progressBarForConsumption.ForegroundDrawMethod = EcoStreet.ProgressBarCustom.DrawMethod.Stretch;
            this.progressBarForConsumption.ForegroundLeadingSize = 0;
            this.progressBarForConsumption.ForegroundPicture = ((System.Drawing.Image)(resources.GetObject("progressBarForConsumption.ForegroundPicture")));
            this.progressBarForConsumption.ForegroundTrailingSize = 0;
            this.progressBarForConsumption.Location = new System.Drawing.Point(3, 62);
            this.progressBarForConsumption.Marquee = EcoStreet.ProgressBarCustom.MarqueeStyle.BlockWrap;
            this.progressBarForConsumption.MarqueeWidth = 40;
            this.progressBarForConsumption.Maximum = 50;
            this.progressBarForConsumption.Minimum = 0;
            this.progressBarForConsumption.Name = "progressBarForConsumption";
            this.progressBarForConsumption.OverlayDrawMethod = EcoStreet.ProgressBarCustom.DrawMethod.Stretch;
            this.progressBarForConsumption.OverlayLeadingSize = 0;
            this.progressBarForConsumption.OverlayPicture = ((System.Drawing.Image)(resources.GetObject("progressBarForConsumption.OverlayPicture")));
            this.progressBarForConsumption.OverlayTrailingSize = 0;
            this.progressBarForConsumption.Size = new System.Drawing.Size(108, 11);
            this.progressBarForConsumption.TabIndex = 14;
            this.progressBarForConsumption.Type = EcoStreet.ProgressBarCustom.BarType.Marquee;
            this.progressBarForConsumption.Value = 0;
            // 
            // powerConsumptionLabel1
            // 
            this.powerConsumptionLabel1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.powerConsumptionLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.powerConsumptionLabel1.Font = new System.Drawing.Font("Arial Narrow", 15.75F, System.Drawing.FontStyle.Bold);
            this.powerConsumptionLabel1.ForeColor = System.Drawing.SystemColors.Window;
            this.powerConsumptionLabel1.Location = new System.Drawing.Point(643, 100);
            this.powerConsumptionLabel1.Name = "powerConsumptionLabel1";
            this.powerConsumptionLabel1.Size = new System.Drawing.Size(20, 32);
            this.powerConsumptionLabel1.TabIndex = 38;
            this.powerConsumptionLabel1.Text = "2";
            this.powerConsumptionLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.powerConsumptionLabel1.Visible = false;
            // 
            // showEnergySavingCalculatorButton
            // 
            this.showEnergySavingCalculatorButton.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.showEnergySavingCalculatorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("showEnergySavingCalculatorButton.BackgroundImage")));
            this.showEnergySavingCalculatorButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showEnergySavingCalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("showEnergySavingCalculatorButton.Image")));
            this.showEnergySavingCalculatorButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.showEnergySavingCalculatorButton.Location = new System.Drawing.Point(538, 55);
            this.showEnergySavingCalculatorButton.Name = "showEnergySavingCalculatorButton";
            this.showEnergySavingCalculatorButton.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.showEnergySavingCalculatorButton.Size = new System.Drawing.Size(128, 103);
            this.showEnergySavingCalculatorButton.TabIndex = 47;
            this.showEnergySavingCalculatorButton.TabStop = false;
            this.showEnergySavingCalculatorButton.Text = "\r\n                        \r\n                            Открыть Калькулятор экономии э" +
    "/э";
            this.showEnergySavingCalculatorButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.showEnergySavingCalculatorButton.UseVisualStyleBackColor = false;
            this.showEnergySavingCalculatorButton.Click += new System.EventHandler(this.showEnergySavingCalculatorButton_Click);
            // 
            // showSendingIntervalsPanelButton
            // 
            this.showSendingIntervalsPanelButton.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.showSendingIntervalsPanelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("showSendingIntervalsPanelButton.BackgroundImage")));
            this.showSendingIntervalsPanelButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showSendingIntervalsPanelButton.Location = new System.Drawing.Point(287, 3);
            this.showSendingIntervalsPanelButton.Name = "showSendingIntervalsPanelButton";
            this.showSendingIntervalsPanelButton.Size = new System.Drawing.Size(250, 51);
            this.showSendingIntervalsPanelButton.TabIndex = 45;
            this.showSendingIntervalsPanelButton.TabStop = false;
            this.showSendingIntervalsPanelButton.Text = "Odosielanie harmonogramu";
            this.showSendingIntervalsPanelButton.UseVisualStyleBackColor = false;
            this.showSendingIntervalsPanelButton.Click += new System.EventHandler(this.showSendingIntervalsPanelButton_Click);
            // 
            // showAndStartPowerConsumptionButton
            // 
            this.showAndStartPowerConsumptionButton.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.showAndStartPowerConsumptionButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("showAndStartPowerConsumptionButton.BackgroundImage")));
            this.showAndStartPowerConsumptionButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showAndStartPowerConsumptionButton.Location = new System.Drawing.Point(538, 3);
            this.showAndStartPowerConsumptionButton.Name = "showAndStartPowerConsumptionButton";
            this.showAndStartPowerConsumptionButton.Size = new System.Drawing.Size(128, 51);
            this.showAndStartPowerConsumptionButton.TabIndex = 42;
            this.showAndStartPowerConsumptionButton.TabStop = false;
            this.showAndStartPowerConsumptionButton.Text = "Meranie výkonu";
            this.showAndStartPowerConsumptionButton.UseVisualStyleBackColor = false;
            this.showAndStartPowerConsumptionButton.Click += new System.EventHandler(this.showAndStartPowerConsumptionButton_Click);
            // 
            // showSimulationButton
            // 
            this.showSimulationButton.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.showSimulationButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("showSimulationButton.BackgroundImage")));
            this.showSimulationButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showSimulationButton.Location = new System.Drawing.Point(287, 55);
            this.showSimulationButton.Name = "showSimulationButton";
            this.showSimulationButton.Size = new System.Drawing.Size(250, 51);
            this.showSimulationButton.TabIndex = 26;
            this.showSimulationButton.TabStop = false;
            this.showSimulationButton.Text = "Simulácia v reálnom čase";
            this.showSimulationButton.UseVisualStyleBackColor = false;
            this.showSimulationButton.Click += new System.EventHandler(this.showSimulationButton_Click);
            // 
            // showGroupAssigningPanelButton
            // 
            this.showGroupAssigningPanelButton.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.showGroupAssigningPanelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("showGroupAssigningPanelButton.BackgroundImage")));
            this.showGroupAssigningPanelButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showGroupAssigningPanelButton.Location = new System.Drawing.Point(287, 107);
            this.showGroupAssigningPanelButton.Name = "showGroupAssigningPanelButton";
            this.showGroupAssigningPanelButton.Size = new System.Drawing.Size(250, 51);
            this.showGroupAssigningPanelButton.TabIndex = 44;
            this.showGroupAssigningPanelButton.TabStop = false;
            this.showGroupAssigningPanelButton.Text = "Priraďovanie skupín";
            this.showGroupAssigningPanelButton.UseVisualStyleBackColor = false;
            this.showGroupAssigningPanelButton.Click += new System.EventHandler(this.showGroupAssigningPanelButton_Click);
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.BackColor = System.Drawing.Color.Transparent;
            this.versionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.versionLabel.Location = new System.Drawing.Point(1025, 65);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(95, 16);
            this.versionLabel.TabIndex = 29;
            this.versionLabel.Text = "version 2.0.1";
            this.versionLabel.Visible = false;
            // 
            // ecoStreetPictureBox
            // 
            this.ecoStreetPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ecoStreetPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("ecoStreetPictureBox.Image")));
            this.ecoStreetPictureBox.Location = new System.Drawing.Point(677, 3);
            this.ecoStreetPictureBox.Name = "ecoStreetPictureBox";
            this.ecoStreetPictureBox.Size = new System.Drawing.Size(454, 106);
            this.ecoStreetPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ecoStreetPictureBox.TabIndex = 31;
            this.ecoStreetPictureBox.TabStop = false;
            // 
            // typeOfLampPanel
            // 
            this.typeOfLampPanel.BackColor = System.Drawing.Color.Transparent;
            this.typeOfLampPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("typeOfLampPanel.BackgroundImage")));
            this.typeOfLampPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.typeOfLampPanel.Controls.Add(this.restrictionOfIntenzityComboBox);
            this.typeOfLampPanel.Controls.Add(this.typeOfLampLabel);
            this.typeOfLampPanel.Location = new System.Drawing.Point(3, 130);
            this.typeOfLampPanel.Name = "typeOfLampPanel";
            this.typeOfLampPanel.Size = new System.Drawing.Size(282, 28);
            this.typeOfLampPanel.TabIndex = 24;
            // 
            // restrictionOfIntenzityComboBox
            // 
            this.restrictionOfIntenzityComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.restrictionOfIntenzityComboBox.DisplayMember = "0";
            this.restrictionOfIntenzityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.restrictionOfIntenzityComboBox.DropDownWidth = 200;
            this.restrictionOfIntenzityComboBox.FormattingEnabled = true;
            this.restrictionOfIntenzityComboBox.Location = new System.Drawing.Point(95, 2);
            this.restrictionOfIntenzityComboBox.MaxDropDownItems = 5;
            this.restrictionOfIntenzityComboBox.Name = "restrictionOfIntenzityComboBox";
            this.restrictionOfIntenzityComboBox.Size = new System.Drawing.Size(182, 21);
            this.restrictionOfIntenzityComboBox.TabIndex = 22;
            this.restrictionOfIntenzityComboBox.TabStop = false;
            this.restrictionOfIntenzityComboBox.SelectedIndexChanged += new System.EventHandler(this.restrictionOfIntenzityComboBox_SelectedIndexChanged);
            this.restrictionOfIntenzityComboBox.SelectionChangeCommitted += new System.EventHandler(this.restrictionOfIntenzityComboBox_SelectionChangeCommitted);
            // 
            // typeOfLampLabel
            // 
            this.typeOfLampLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typeOfLampLabel.Location = new System.Drawing.Point(0, 6);
            this.typeOfLampLabel.Name = "typeOfLampLabel";
            this.typeOfLampLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.typeOfLampLabel.Size = new System.Drawing.Size(93, 13);
            this.typeOfLampLabel.TabIndex = 23;
            this.typeOfLampLabel.Text = "Svetelný zdroj:";
            this.typeOfLampLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // modeButtonsPanel
            // 
            this.modeButtonsPanel.BackColor = System.Drawing.Color.Transparent;
            this.modeButtonsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("modeButtonsPanel.BackgroundImage")));
            this.modeButtonsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modeButtonsPanel.Controls.Add(this.forcedMidnightButton);
            this.modeButtonsPanel.Controls.Add(this.forcedMidnightLabel);
            this.modeButtonsPanel.Controls.Add(this.fixedControlButton);
            this.modeButtonsPanel.Controls.Add(this.fixedControlLabel);
            this.modeButtonsPanel.Controls.Add(this.switchDim2Button);
            this.modeButtonsPanel.Controls.Add(this.switchDim3Button);
            this.modeButtonsPanel.Location = new System.Drawing.Point(3, 3);
            this.modeButtonsPanel.Name = "modeButtonsPanel";
            this.modeButtonsPanel.Size = new System.Drawing.Size(282, 78);
            this.modeButtonsPanel.TabIndex = 11;
            // 
            // forcedMidnightButton
            // 
            this.forcedMidnightButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.forcedMidnightButton.Location = new System.Drawing.Point(7, 3);
            this.forcedMidnightButton.Name = "forcedMidnightButton";
            this.forcedMidnightButton.Size = new System.Drawing.Size(125, 53);
            this.forcedMidnightButton.TabIndex = 34;
            this.forcedMidnightButton.TabStop = false;
            this.forcedMidnightButton.UseVisualStyleBackColor = true;
            this.forcedMidnightButton.Click += new System.EventHandler(this.newScheduleForForcedMidnight);
            // 
            // forcedMidnightLabel
            // 
            this.forcedMidnightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.forcedMidnightLabel.Location = new System.Drawing.Point(-1, 54);
            this.forcedMidnightLabel.Name = "forcedMidnightLabel";
            this.forcedMidnightLabel.Size = new System.Drawing.Size(148, 18);
            this.forcedMidnightLabel.TabIndex = 22;
            this.forcedMidnightLabel.Text = "Искусственная полночь";
            this.forcedMidnightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fixedControlButton
            // 
            this.fixedControlButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fixedControlButton.Location = new System.Drawing.Point(148, 3);
            this.fixedControlButton.Name = "fixedControlButton";
            this.fixedControlButton.Size = new System.Drawing.Size(125, 53);
            this.fixedControlButton.TabIndex = 33;
            this.fixedControlButton.TabStop = false;
            this.fixedControlButton.UseVisualStyleBackColor = true;
            this.fixedControlButton.Click += new System.EventHandler(this.newScheduluForFixedControl);
            // 
            // fixedControlLabel
            // 
            this.fixedControlLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fixedControlLabel.Location = new System.Drawing.Point(147, 55);
            this.fixedControlLabel.Name = "fixedControlLabel";
            this.fixedControlLabel.Size = new System.Drawing.Size(132, 18);
            this.fixedControlLabel.TabIndex = 21;
            this.fixedControlLabel.Text = "Прямой рост времени";
            this.fixedControlLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // switchDim2Button
            // 
            this.switchDim2Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("switchDim2Button.BackgroundImage")));
            this.switchDim2Button.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.switchDim2Button.Location = new System.Drawing.Point(16, 27);
            this.switchDim2Button.Name = "switchDim2Button";
            this.switchDim2Button.Size = new System.Drawing.Size(99, 24);
            this.switchDim2Button.TabIndex = 34;
            this.switchDim2Button.TabStop = false;
            this.switchDim2Button.Text = "Switch Dim 2";
            this.switchDim2Button.UseVisualStyleBackColor = true;
            this.switchDim2Button.Visible = false;
            this.switchDim2Button.Click += new System.EventHandler(this.newScheduleForSwitchDimm2);
            // 
            // switchDim3Button
            // 
            this.switchDim3Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("switchDim3Button.BackgroundImage")));
            this.switchDim3Button.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.switchDim3Button.Location = new System.Drawing.Point(157, 27);
            this.switchDim3Button.Name = "switchDim3Button";
            this.switchDim3Button.Size = new System.Drawing.Size(99, 25);
            this.switchDim3Button.TabIndex = 35;
            this.switchDim3Button.TabStop = false;
            this.switchDim3Button.Text = "Switch Dim 3";
            this.switchDim3Button.UseVisualStyleBackColor = true;
            this.switchDim3Button.Visible = false;
            this.switchDim3Button.Click += new System.EventHandler(this.newScheduleForSwitchDimm3);
            // 
            // addAndEditButtonsPanel
            // 
            this.addAndEditButtonsPanel.BackColor = System.Drawing.Color.Transparent;
            this.addAndEditButtonsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addAndEditButtonsPanel.BackgroundImage")));
            this.addAndEditButtonsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addAndEditButtonsPanel.Controls.Add(this.intervalLabel);
            this.addAndEditButtonsPanel.Controls.Add(this.deleteIntervalRadioButton);
            this.addAndEditButtonsPanel.Controls.Add(this.addSeparationLineRadioButton);
            this.addAndEditButtonsPanel.Controls.Add(this.editIntervalsRadioButton);
            this.addAndEditButtonsPanel.Location = new System.Drawing.Point(3, 83);
            this.addAndEditButtonsPanel.Name = "addAndEditButtonsPanel";
            this.addAndEditButtonsPanel.Size = new System.Drawing.Size(282, 45);
            this.addAndEditButtonsPanel.TabIndex = 12;
            // 
            // intervalLabel
            // 
            this.intervalLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.intervalLabel.Location = new System.Drawing.Point(4, 0);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Size = new System.Drawing.Size(267, 15);
            this.intervalLabel.TabIndex = 4;
            this.intervalLabel.Text = "Interval";
            this.intervalLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // deleteIntervalRadioButton
            // 
            this.deleteIntervalRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.deleteIntervalRadioButton.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.deleteIntervalRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deleteIntervalRadioButton.BackgroundImage")));
            this.deleteIntervalRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deleteIntervalRadioButton.Location = new System.Drawing.Point(196, 18);
            this.deleteIntervalRadioButton.Name = "deleteIntervalRadioButton";
            this.deleteIntervalRadioButton.Size = new System.Drawing.Size(81, 22);
            this.deleteIntervalRadioButton.TabIndex = 3;
            this.deleteIntervalRadioButton.Text = "Odstrániť";
            this.deleteIntervalRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.deleteIntervalRadioButton.UseVisualStyleBackColor = false;
            this.deleteIntervalRadioButton.CheckedChanged += new System.EventHandler(this.deleteIntervalRadioButton_CheckedChanged);
            // 
            // addSeparationLineRadioButton
            // 
            this.addSeparationLineRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.addSeparationLineRadioButton.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.addSeparationLineRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addSeparationLineRadioButton.BackgroundImage")));
            this.addSeparationLineRadioButton.Checked = true;
            this.addSeparationLineRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addSeparationLineRadioButton.Location = new System.Drawing.Point(3, 18);
            this.addSeparationLineRadioButton.Name = "addSeparationLineRadioButton";
            this.addSeparationLineRadioButton.Size = new System.Drawing.Size(81, 22);
            this.addSeparationLineRadioButton.TabIndex = 2;
            this.addSeparationLineRadioButton.TabStop = true;
            this.addSeparationLineRadioButton.Text = "Pridať";
            this.addSeparationLineRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.addSeparationLineRadioButton.UseVisualStyleBackColor = false;
            this.addSeparationLineRadioButton.CheckedChanged += new System.EventHandler(this.addSeparationLineRadioButton_CheckedChanged);
            // 
            // editIntervalsRadioButton
            // 
            this.editIntervalsRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.editIntervalsRadioButton.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.editIntervalsRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("editIntervalsRadioButton.BackgroundImage")));
            this.editIntervalsRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.editIntervalsRadioButton.Location = new System.Drawing.Point(87, 18);
            this.editIntervalsRadioButton.Name = "editIntervalsRadioButton";
            this.editIntervalsRadioButton.Size = new System.Drawing.Size(107, 22);
            this.editIntervalsRadioButton.TabIndex = 1;
            this.editIntervalsRadioButton.Text = "Редактировать";
            this.editIntervalsRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.editIntervalsRadioButton.UseVisualStyleBackColor = false;
            this.editIntervalsRadioButton.CheckedChanged += new System.EventHandler(this.editIntervalsRadioButton_CheckedChanged);
            // 
            // fictionButton
            // 
            this.fictionButton.Location = new System.Drawing.Point(53, 58);
            this.fictionButton.Name = "fictionButton";
            this.fictionButton.Size = new System.Drawing.Size(15, 15);
            this.fictionButton.TabIndex = 30;
            this.fictionButton.Text = "button1";
            this.fictionButton.UseVisualStyleBackColor = true;
            // 
            // assigningOrChangingIdToolStripMenuItem
            // 
            this.assigningOrChangingIdToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.assigningOrChangingIdToolStripMenuItem.Name = "assigningOrChangingIdToolStripMenuItem";
            this.assigningOrChangingIdToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.assigningOrChangingIdToolStripMenuItem.Text = "Priradenie / zmena ID";
            this.assigningOrChangingIdToolStripMenuItem.Click += new System.EventHandler(this.assigningOrChangingIdToolStripMenuItem_Click);
            // 
            // EcoStreetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1128, 649);
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1148, 701);
            this.Controls.Add(this.languagePanel);
            this.Controls.Add(this.bottomBarPanel);
            this.Controls.Add(this.middlePanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.mainUpPanel);
            this.Controls.Add(this.mainMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.MaximumSize = new System.Drawing.Size(1180, 761);
            this.Name = "EcoStreetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EcoStreet 2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EcoStreetForm_FormClosing);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.EcoStreetForm_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EcoStreetForm_KeyDown);
            this.Resize += new System.EventHandler(this.EcoStreetForm_Resize);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.languagePanel.ResumeLayout(false);
            this.bottomBarPanel.ResumeLayout(false);
            this.bottomBarPanel.PerformLayout();
            this.middlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customerLogoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.briletorPictureBox1)).EndInit();
            this.groupAssigningPanel.ResumeLayout(false);
            this.groupAssigningPanel.PerformLayout();
            this.assigningProgressPanel.ResumeLayout(false);
            this.sendingIntervalsPanel.ResumeLayout(false);
            this.sendingIntervalsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adaptivityAfterMidnightNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adaptivityBeforeMidnightNumericUpDown)).EndInit();
            this.realSimulationControlsPanel.ResumeLayout(false);
            this.realSimulationControlsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedOfPlayingNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepOfPlayingNmericUpDown)).EndInit();
            this.mainUpPanel.ResumeLayout(false);
            this.mainUpPanel.PerformLayout();
            this.notPluggedLampInfoGradientPanelCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.briletorPictureBox2)).EndInit();
            this.sampleSchedulesPanel.ResumeLayout(false);
            this.sampleSchedulesPanel.PerformLayout();
            this.quickSelectionOfGroupPanel.ResumeLayout(false);
            this.quickSelectionOfGroupPanel.PerformLayout();
            this.quickGroupSelectionPanel.ResumeLayout(false);
            this.offsetSettingsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.offsetOfMidnightNumericUpDown)).EndInit();
            this.powerConsumptionPanel.ResumeLayout(false);
            this.wattMeterPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecoStreetPictureBox)).EndInit();
            this.typeOfLampPanel.ResumeLayout(false);
            this.modeButtonsPanel.ResumeLayout(false);
            this.addAndEditButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer simulationTimer;

        #endregion

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem harmonogramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novyHarmonogramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fixedControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forcedMidnightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem switchDimm2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swtichDimm3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printScheduleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importEvidenceOfSchedulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportScheduleToPdfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportEvidenceOfSchedulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem koniecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zobrazitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendingIntervalsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem realSimulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupAssigningToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sampleSequencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nastaveniaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slovakLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem russianLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem czechLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem countrySettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem codeWordTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem predradníkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pVRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useDaliToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scheduleRegistrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem evidenceOfSchedulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem automaticSendingOfSchedulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testIdOfScheduleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testVersionOfDemodulatorSoftwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyOfSentSchedulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem constantLightOutputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem limitOfMaxPowerInputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomocnikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oAplikáciíToolStripMenuItem;
        private FastPanel languagePanel;
        private System.Windows.Forms.RadioButton czechLanguageRadioButton;
        private System.Windows.Forms.RadioButton russianLanguageRadioButton;
        private System.Windows.Forms.RadioButton slovakLanguageRadioButton;
        private System.Windows.Forms.RadioButton englishLanguageRadioButton;
        private FastPanel bottomBarPanel;
        private System.Windows.Forms.LinkLabel briletorWebLinkLabel;
        private FastPanel middlePanel;
        private System.Windows.Forms.PictureBox customerLogoPictureBox;
        private System.Windows.Forms.PictureBox briletorPictureBox1;
        private System.Windows.Forms.Panel groupAssigningPanel;
        private System.Windows.Forms.TextBox groupToAssignTextBox;
        private System.Windows.Forms.ProgressBar assigningGroupsProgressBar;
        private System.Windows.Forms.Button eraseAllGroupsButton;
        private System.Windows.Forms.Panel assigningProgressPanel;
        private System.Windows.Forms.Label assigningLabel;
        private System.Windows.Forms.Button hideGroupAssigningPanelButton;
        private System.Windows.Forms.Button assignGroupsButton;
        private System.Windows.Forms.TextBox lampID3TextBox;
        private System.Windows.Forms.Label lampID3Label;
        private System.Windows.Forms.Label groupsSelectionLabel;
        private System.Windows.Forms.Panel sendingIntervalsPanel;
        private System.Windows.Forms.Label sunRiseSetKoeficientAfterMidnightLabel;
        private System.Windows.Forms.Label sunRiseSetKoeficientBeforeMidnightLabel;
        private System.Windows.Forms.Label sunRiseSetKoeficientLabel;
        private System.Windows.Forms.NumericUpDown adaptivityAfterMidnightNumericUpDown;
        private System.Windows.Forms.NumericUpDown adaptivityBeforeMidnightNumericUpDown;
        private System.Windows.Forms.ComboBox evidenceOfSchedulesComboBox;
        private System.Windows.Forms.Button sendIntervalsButton;
        private System.Windows.Forms.Button eraseIntervalsButton;
        private System.Windows.Forms.ProgressBar removingScheduleProgressBar;
        private System.Windows.Forms.Label chooseRegisteredScheduleLabel;
        private System.Windows.Forms.Button hideSendingIntervalsPanelButton;
        private System.Windows.Forms.Label sendingIntervalsLabel;
        private System.Windows.Forms.CheckBox broadcast1checkBox;
        private System.Windows.Forms.TextBox lampID1TextBox;
        private System.Windows.Forms.Label lampID1Label;
        private FastPanel realSimulationControlsPanel;
        private System.Windows.Forms.Label usedDaliTableLabel;
        private System.Windows.Forms.TextBox lampID2TextBox;
        private System.Windows.Forms.TextBox groupIdTextBox;
        private System.Windows.Forms.RadioButton groupIDRadioButton;
        private System.Windows.Forms.RadioButton broadcastRadioButton;
        private System.Windows.Forms.Button hideRealSimulationButton;
        private System.Windows.Forms.RadioButton lampIDRadioButton;
        private System.Windows.Forms.Button stopSimulationButton;
        private System.Windows.Forms.Button startSimulationButton;
        private System.Windows.Forms.Label speedOfLineLabel;
        private System.Windows.Forms.NumericUpDown speedOfPlayingNumericUpDown;
        private System.Windows.Forms.Button playSimulationButton;
        private System.Windows.Forms.Label stepOfLineLabel;
        private System.Windows.Forms.NumericUpDown stepOfPlayingNmericUpDown;
        private FastPanel panel2;
        private FastPanel mainUpPanel;
        private CustomControls.GradientPanelCustom notPluggedLampInfoGradientPanelCustom;
        private System.Windows.Forms.Label notPluggedLampInfoLabel;
        private System.Windows.Forms.PictureBox briletorPictureBox2;
        private System.Windows.Forms.Panel sampleSchedulesPanel;
        private System.Windows.Forms.Label sampleSequencesLabel;
        private System.Windows.Forms.Button predefinedSchedule1Button;
        private System.Windows.Forms.Button predefinedSchedule5Button;
        private System.Windows.Forms.Button predefinedSchedule2Button;
        private System.Windows.Forms.Button predefinedSchedule4Button;
        private System.Windows.Forms.Button predefinedSchedule3Button;
        private System.Windows.Forms.Panel quickSelectionOfGroupPanel;
        private System.Windows.Forms.Panel quickGroupSelectionPanel;
        private System.Windows.Forms.RadioButton quickGroupSelcetionRadioButton10;
        private System.Windows.Forms.RadioButton quickGroupSelcetionRadioButton1;
        private System.Windows.Forms.RadioButton quickGroupSelcetionRadioButton9;
        private System.Windows.Forms.RadioButton quickGroupSelcetionRadioButton2;
        private System.Windows.Forms.RadioButton quickGroupSelcetionRadioButton8;
        private System.Windows.Forms.RadioButton quickGroupSelcetionRadioButton3;
        private System.Windows.Forms.RadioButton quickGroupSelcetionRadioButton7;
        private System.Windows.Forms.RadioButton quickGroupSelcetionRadioButton4;
        private System.Windows.Forms.RadioButton quickGroupSelcetionRadioButton6;
        private System.Windows.Forms.RadioButton quickGroupSelcetionRadioButton5;
        private System.Windows.Forms.Label quickGroupSelectionLabel;
        private System.Windows.Forms.Panel offsetSettingsPanel;
        private System.Windows.Forms.Label offsetOfMidnightLabel;
        private System.Windows.Forms.NumericUpDown offsetOfMidnightNumericUpDown;
        private System.Windows.Forms.ComboBox countryComboBox;
        private System.Windows.Forms.Label countryOfInstalationLabel;
        private System.Windows.Forms.Label trialVersionLabel;
        private System.Windows.Forms.Panel powerConsumptionPanel;
        private System.Windows.Forms.Label consumedPowerLabel;
        private System.Windows.Forms.Button hidePowerConsumptionPanelButton;
        private System.Windows.Forms.Panel wattMeterPanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label powerConsumptionLabel4;
        private System.Windows.Forms.Label powerConsumptionLabel3;
        private System.Windows.Forms.Label powerConsumptionLabel2;
        private System.Windows.Forms.Label wattSymbolLabel;
        private ProgressBarCustom progressBarForConsumption;
        private System.Windows.Forms.Label powerConsumptionLabel1;
        private System.Windows.Forms.Button showEnergySavingCalculatorButton;
        private System.Windows.Forms.Button showSendingIntervalsPanelButton;
        private System.Windows.Forms.Button showAndStartPowerConsumptionButton;
        private System.Windows.Forms.Button showSimulationButton;
        private System.Windows.Forms.Button showGroupAssigningPanelButton;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.PictureBox ecoStreetPictureBox;
        private System.Windows.Forms.Panel typeOfLampPanel;
        private System.Windows.Forms.ComboBox restrictionOfIntenzityComboBox;
        private System.Windows.Forms.Label typeOfLampLabel;
        private FastPanel modeButtonsPanel;
        private System.Windows.Forms.Button forcedMidnightButton;
        private System.Windows.Forms.Label forcedMidnightLabel;
        private System.Windows.Forms.Button fixedControlButton;
        private System.Windows.Forms.Label fixedControlLabel;
        private System.Windows.Forms.Button switchDim2Button;
        private System.Windows.Forms.Button switchDim3Button;
        private FastPanel addAndEditButtonsPanel;
        private System.Windows.Forms.Label intervalLabel;
        private System.Windows.Forms.RadioButton deleteIntervalRadioButton;
        private System.Windows.Forms.RadioButton addSeparationLineRadioButton;
        private System.Windows.Forms.RadioButton editIntervalsRadioButton;
        private System.Windows.Forms.Button fictionButton;
        private System.Windows.Forms.ToolStripMenuItem assigningOrChangingIdToolStripMenuItem;
    }
}
