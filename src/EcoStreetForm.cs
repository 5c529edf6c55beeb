/*
 * Builds the main window of a street-lamp scheduling program and adapts it to one edition. The
 * constructor creates the schedule graph panel and applies the edition's branding, names and
 * lamp-type list. It then reads the trial state, loads the schedule register and send history, and
 * wires the timers and printing. applyLanguage later rewrites the visible texts from the Languages
 * lookup for the current language string, and it relies on the lamp-type combo items that
 * initializeVersionOfEcostreet added. The country combo is owner-drawn from a flag image list that
 * must stay index-aligned with its items.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EnergySavingCalculator;
using SoftwareLocker;

namespace EcoStreet
{
    public partial class EcoStreetForm : Form
    {
        #region Fields
        // Edition: the plain EcoStreet 2 build, for no particular customer.
        private readonly bool isBriletorVersionOfApplication = true;
        /// <summary>
        /// Customer branding flags, read only in initializeVersionOfEcostreet and only when the
        /// edition flag above is true. Each selects a logo, a logo click handler and a starting
        /// language. They are checked in declaration order, so if two were true, only the earlier
        /// one would take effect.
        /// </summary>
        private readonly bool isBriletorVersionOfApplicationForPrivivik, isBriletorVersionOfApplicationForZentevik,
            isBriletorVersionOfApplicationForCalnorex, isBriletorVersionOfApplicationForWeltavia, isBriletorVersionOfApplicationForSiemens,
            isBriletorVersionOfApplicationForBelvotra, isBriletorVersionOfApplicationForOblaza, isBriletorVersionOfApplicationForVelveza,
            isBriletorVersionOfApplicationForBriletorRUS, isBriletorVersionOfApplicationForVW, isBriletorVersionOfApplicationForZenriVan,
            isBriletorVersionOfApplicationForSyrovio;

        /// <summary>
        /// The schedule editor, created in initializeGraphPanel before initializeVersionOfEcostreet
        /// runs, because that method writes graphPanel.ApplicationName. applyLanguage also reads
        /// its mode flags and its Schedule.
        /// </summary>
        private GraphPanel graphPanel;
        /// <summary>
        /// Communication object that receives the edition's application and device names and the
        /// current language string. Its PVR-code switch is set only by one customer branch.
        /// </summary>
        private Communication comm = new Communication();
        /// <summary>
        /// Text lookup built with the edition flag. applyLanguage asks it for every label and menu
        /// text, passing the language string.
        /// </summary>
        private Languages languageClass;
        /// <summary>
        /// Starting language. It stays "Slovak" unless initializeVersionOfEcostreet replaces it.
        /// The string is compared literally in applyLanguage: "English", "Russian", or anything
        /// else for the default images.
        /// </summary>
        private string language = "Slovak";
        /// <summary>
        /// Edition strings, filled by initializeVersionOfEcostreet. scheduleName is set by
        /// applyLanguage only while the schedule has no file name; otherwise it keeps its earlier
        /// value. The title bar is built from scheduleName and titleName.
        /// </summary>
        private string applicationName, titleName, titleNameAndVersion, deviceName, scheduleName;
        /// <summary>
        /// Serial port settings, starting with no port name and 9600 baud.
        /// </summary>
        private string serialPortName = "";
        private int baudrate = 9600;

        /// <summary>
        /// Per-country data. The flag list is indexed by country combo item index in
        /// countryComboBox_DraItemEvent, so it must hold one image per item, in the same order.
        /// </summary>
        private List<int> listOfOffsetsForCountries = new List<int>();
        private List<int> listOfIDsOfCountriesForCombobox = new List<int>();
        private List<Image> listOfFlagsForCountries = new List<Image>();
        private List<GPSCoordinates> listOfGPSCoordinatesForCountries = new List<GPSCoordinates>();
        // Country IDs: Slovak republic.
        private int defaultCountry = 22;
        /// <summary>
        /// Combo index of the country chosen at start-up.
        /// </summary>
        private int startUpIndexOfCountry;

        /// <summary>
        /// Register of schedules, filled in the constructor by loadEvidenceOfSchedules.
        /// </summary>
        private EvidenceOfSchedules evidenceOfSchedules;
        /// <summary>
        /// Schedules already sent, filled in the constructor by openHistoryOfSentSchedules.
        /// </summary>
        private List<Schedule> historyOfSentSchedules;

        /// <summary>
        /// Licence state, created in the constructor. runType and remainingDays are copied from it
        /// once there, and are later read by chooseWhichTextForActualRunType.
        /// </summary>
        private TrialMaker trialMaker;
        private RunTypes runType;
        private int remainingDays;

        /// <summary>
        /// UI timers, whose handlers run on the UI thread. The constructor creates the first four
        /// and starts only the scheme-refresh timer. sendingIntervalsTimer and
        /// removingIntervalsTimer are not created in the constructor.
        /// </summary>
        private System.Windows.Forms.Timer actulizingComsumptionTimer, notPluggedLampInfoTimer, refreshTimeForChangesInSchemeTimer,
            measuringConsumptionAfterSendingTimer, sendingIntervalsTimer, removingIntervalsTimer;
        /// <summary>
        /// Print document, with its PrintPage handler attached in the constructor. The two flags
        /// below hold preview and printing state.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
        private bool isShowedPreview, isEndedPrinting;

        /// <summary>
        /// Simulation playback settings: a step of 15 and an interval of 300 to start, with
        /// isPlaying telling whether playback runs.
        /// </summary>
        private int stepOfPlaying = 15, intervalOfPlaying = 300;
        private bool isPlaying;
        private int sendingDataTimeout;
        private bool showPopUpForLoadingIcon;
        private int countOfClearedConsumptionReadFlags, countOfResentStartBytes;

        // Touched by the wattmeter's worker threads.
        private volatile bool quitThread = true, isWattmeterWorking = true, isDisableWattMeter;
        /// <summary>
        /// Volatile, like the flags above, because worker threads read and write it.
        /// </summary>
        private volatile int countOfReopenedForMeasuringConsumption;
        /// <summary>
        /// Volatile direction value, shared with worker threads.
        /// </summary>
        private volatile int mDir;
        /// <summary>
        /// Designed width of the not-plugged-lamp info panel, saved in the constructor before the
        /// panel is collapsed to zero width.
        /// </summary>
        private int mWidth;
        /// <summary>
        /// Power input limit, starting at 5, used for the not-plugged-lamp check.
        /// </summary>
        private int maxPowerInputForNotPluggedLamp = 5;

        /// <summary>
        /// State flags that mark which operation is in progress: opening, combo blocking, country
        /// or group changes, closing, and which kind of schedule or predefined sequence is being
        /// created.
        /// </summary>
        private bool isOpening, isBlockedEvidenceCombobox, isEvidenceOfSchedulesDroppedDown, isChangingCountryFromCombobox,
            isChangingGroupIdFromTextBox, isClosingApplication, isCreatingNewFixedControlSchedule, isCreatingNewForcedMidnightSchedule,
            isCreatingNewSwitchDimm2Schedule, isCreatingNewSwitchDimm3Schedule, isCreatingPredefinedSchedule1, isCreatingPredefinedSchedule2,
            isCreatingPredefinedSchedule3, isCreatingPredefinedSchedule4, isCreatingPredefinedSchedule5;

        /// <summary>
        /// Working lamp ID, group ID and group-to-assign values, each starting at 1.
        /// </summary>
        private int tmpLampId = 1, tmpGroupId = 1, tmpGroupToAssign = 1;
        /// <summary>
        /// Upper limits for lamp IDs and group numbers. The PVR-code branch in
        /// initializeVersionOfEcostreet lowers them from 65535 and 255 to 4095 and 63.
        /// </summary>
        private int maxId = 65535, maxGroupNumber = 255;
        /// <summary>
        /// Selected lamp-type index, reset to 0 by both edition branches, so it always points at
        /// the first combo item.
        /// </summary>
        private int selectedIndexOfRestrictionComboBox;

        /// <summary>
        /// State of the consumption test.
        /// </summary>
        private int topLimit, measuringCounter, actualAverageConsumption;
        private TestState testState;
        private bool isTestingConsumption;
        #endregion

        #region Constructor
        /// <summary>
        /// Set-up order matters. graphPanel must exist before initializeVersionOfEcostreet, which
        /// sets the edition names and the language. comm.Language is copied only after that, so it
        /// gets the edition's language and not the field default. If arguments are given, the first
        /// is passed to openScheduleByStartingApplication as the last step, after the default
        /// fixed-control schedule and the country list are set up.
        /// </summary>
        public EcoStreetForm(string[] args)
        {
            InitializeComponent();
            // Built before the graph panel and the edition set-up, which both depend on the same
            // edition flag.
            languageClass = new Languages(isBriletorVersionOfApplication);
            initializeGraphPanel();
            initializeVersionOfEcostreet();
            // The trial file lives in a folder under the user's roaming application-data
            // directory. The second argument, 30, is passed to TrialMaker as it stands.
            trialMaker = new TrialMaker(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BRILETOR", "trial.dat"), 30);
            runType = trialMaker.RunType;
            remainingDays = trialMaker.RemainingDays;
            // The expiry message sends the user to Help -> Registration.
            registrationToolStripMenuItem.Visible = runType != RunTypes.Full;
            // Must follow initializeVersionOfEcostreet, because a customer branch may have changed
            // language.
            comm.Language = language;
            loadEvidenceOfSchedules();
            openHistoryOfSentSchedules();

            // Consumption refresh every 500 ms. It is created but not started here.
            actulizingComsumptionTimer = new System.Windows.Forms.Timer { Interval = 500 };
            actulizingComsumptionTimer.Tick += actulizingComsumptionTimer_Tick;
            // 20 ms timer for the not-plugged-lamp info panel. It is created but not started here.
            notPluggedLampInfoTimer = new System.Windows.Forms.Timer { Interval = 20 };
            notPluggedLampInfoTimer.Tick += notPluggedLampInfoTimer_Tick;
            // The only timer started in the constructor. It fires every 500 ms from start-up on.
            refreshTimeForChangesInSchemeTimer = new System.Windows.Forms.Timer { Interval = 500 };
            refreshTimeForChangesInSchemeTimer.Tick += refreshTimeForChangesInScheme_Tick;
            refreshTimeForChangesInSchemeTimer.Start();
            // One-second timer for measuring consumption after sending. It is created but not
            // started here.
            measuringConsumptionAfterSendingTimer = new System.Windows.Forms.Timer { Interval = 1000 };
            measuringConsumptionAfterSendingTimer.Tick += measuringConsumptionAfterSendingTimer_Tick;
            printDocument.PrintPage += printDocument_PrintPage;
            // The panel's designed width is kept in mWidth before the panel is collapsed. This
            // leaves the panel at zero width at start-up while the full width is still known.
            mWidth = notPluggedLampInfoGradientPanelCustom.Width;
            notPluggedLampInfoGradientPanelCustom.Width = 0;
            // Lets the form see key presses before the focused control does.
            KeyPreview = true;
            // The wattmeter's worker threads set control properties and show message boxes.
            CheckForIllegalCrossThreadCalls = false;

            // Starts with a new fixed-control schedule, before the country list and any schedule
            // file named on the command line.
            createNewFixedControlSchedule();
            initializeListOfOffsetsForCountriesAndCombobox();
            if (args.Length > 0)
                openScheduleByStartingApplication(args[0]);
        }
        #endregion

        /// <summary>
        /// Rewrites the form's texts for the current language. IsChangingLanguage brackets the
        /// work, set true first and false last. Besides texts, it picks the calculator icon (a
        /// separate image for Russian) and the five sample-sequence images by language and by graph
        /// mode. If neither mode radio is checked, the sample images keep their old value. It
        /// finally rebuilds the title and passes the language to graphPanel.
        /// </summary>
        private void applyLanguage()
        {
            graphPanel.IsChangingLanguage = true;
            harmonogramToolStripMenuItem.Text = languageClass.getHarmonogramToolStripMenuItemText(language);
            novyHarmonogramToolStripMenuItem.Text = languageClass.getNovyHarmonogramToolStripMenuItemText(language);
            openToolStripMenuItem.Text = languageClass.getOpenToolStripMenuItemText(language);
            saveToolStripMenuItem.Text = languageClass.getSaveToolStripMenuItemText(language);
            saveAsToolStripMenuItem.Text = languageClass.getSaveAsToolStripMenuItemText(language);
            koniecToolStripMenuItem.Text = languageClass.getKoniecToolStripMenuItemText(language);
            zobrazitToolStripMenuItem.Text = languageClass.getZobrazitToolStripMenuItemText(language);
            realSimulationToolStripMenuItem.Text = languageClass.getRealTimeSimulationText(language);
            sendingIntervalsToolStripMenuItem.Text = languageClass.getshowShowSendingIntervalsPanelButtonText(language);
            groupAssigningToolStripMenuItem.Text = languageClass.getshowGroupAssigningPanelButtonText(language);
            historyOfSentSchedulesToolStripMenuItem.Text = languageClass.getTextOfHistoryOfSentScheduleFormText(language);
            automaticSendingOfSchedulesToolStripMenuItem.Text = languageClass.getAutomaticSendingOfScheduleText(language);
            showLanguageToolStripMenuItem.Text = languageClass.getShowLanguageToolStripMenuItemText(language);
            slovakLanguageToolStripMenuItem.Text = languageClass.getSlovakLanguageText(language);
            englishLanguageToolStripMenuItem.Text = languageClass.getEnglishLanguageText(language);
            russianLanguageToolStripMenuItem.Text = languageClass.getRussianLanguageText(language);
            czechLanguageToolStripMenuItem.Text = languageClass.getCzechLanguageText(language);
            wattSymbolLabel.Text = languageClass.getWattSymbol(language);
            nastaveniaToolStripMenuItem.Text = languageClass.getNastaveniaToolStripMenuItemText(language);
            scheduleRegistrationToolStripMenuItem.Text = languageClass.getScheduleRegistrationText(language);
            testVersionOfDemodulatorSoftwareToolStripMenuItem.Text = languageClass.getTestVersionOfDemodulatorSoftwareText(language);
            toolsToolStripMenuItem.Text = languageClass.getToolsToolStripMenuItemText(language);
            evidenceOfSchedulesToolStripMenuItem.Text = languageClass.getEvidenceOfSchedulesText(language);
            testIdOfScheduleToolStripMenuItem.Text = languageClass.getTestIdOfScheduleText(language);
            pomocnikToolStripMenuItem.Text = languageClass.getPomocnikToolStripMenuItemText(language);
            guideToolStripMenuItem.Text = languageClass.getGuideToolStripMenuItemText(language);
            registrationToolStripMenuItem.Text = languageClass.getRegistrationToolStripMenuItemText(language);
            oAplikáciíToolStripMenuItem.Text = languageClass.getOAplikaciiToolStripMenuItemText(language);
            languageToolStripMenuItem1.Text = languageClass.getLanguageToolStripMenuItem1Text(language);
            fixedControlLabel.Text = languageClass.getFixedControlLabelText(language);
            forcedMidnightLabel.Text = languageClass.getForcedMidnightLabelText(language);
            fixedControlToolStripMenuItem.Text = languageClass.getFixedControlLabelText(language);
            forcedMidnightToolStripMenuItem.Text = languageClass.getForcedMidnightLabelText(language);
            addSeparationLineRadioButton.Text = languageClass.getAddSeparationLineRadioButtonText(language);
            editIntervalsRadioButton.Text = languageClass.getEditIntervalsRadioButtonText(language);
            deleteIntervalRadioButton.Text = languageClass.getDeleteIntervalsRadioButtonText(language);
            intervalLabel.Text = languageClass.getIntervalLabelText(language);
            typeOfLampLabel.Text = languageClass.getTypeOfLampLabelText(language);
            showSendingIntervalsPanelButton.Text = languageClass.getshowShowSendingIntervalsPanelButtonText(language);
            showSimulationButton.Text = languageClass.getRealTimeSimulationText(language);
            showGroupAssigningPanelButton.Text = languageClass.getshowGroupAssigningPanelButtonText(language);
            hideRealSimulationButton.Text = languageClass.getHideButtonText(language);
            hideGroupAssigningPanelButton.Text = languageClass.getHideButtonText(language);
            hideSendingIntervalsPanelButton.Text = languageClass.getHideButtonText(language);
            stepOfLineLabel.Text = languageClass.getStepOfLineLabelText(language);
            speedOfLineLabel.Text = languageClass.getSpeedOfLineLabelText(language);
            playSimulationButton.Text = languageClass.getPauseText(language);
            stopSimulationButton.Text = languageClass.getStopText(language);
            startSimulationButton.Text = languageClass.getStartText(language);
            groupIDRadioButton.Text = languageClass.getGroupIDRadioButtonText(language);
            broadcastRadioButton.Text = languageClass.getBroadcastRadioButtonText(language);
            lampIDRadioButton.Text = languageClass.getLampIDRadioButtonText(language);
            lampID1Label.Text = languageClass.getLampIDLabelShortText(language);
            lampID3Label.Text = languageClass.getLampIDLabelShortText(language);
            broadcast1checkBox.Text = languageClass.getBroadcastCheckBoxText(language);
            sendingIntervalsLabel.Text = languageClass.getSendingDataLabelText(language);
            versionLabel.Text = languageClass.getVersionLabel(language);
            consumedPowerLabel.Text = languageClass.getConsumedPowerLabel(language);
            showAndStartPowerConsumptionButton.Text = languageClass.getShowAndStartPowerConsumptionButtonText(language);
            hidePowerConsumptionPanelButton.Text = languageClass.getHideButtonText(language);
            communicationSettingToolStripMenuItem.Text = languageClass.getCommunicationSettingToolStripMenuItemText(language);
            groupsSelectionLabel.Text = languageClass.getGroupsSelectionLabelText(language);
            assignGroupsButton.Text = languageClass.getAssignGroupsButtonText(language);
            assigningLabel.Text = languageClass.getAssignProgressBarLabelText(language);
            showEnergySavingCalculatorButton.Text = languageClass.getShowEnergySavingCalculatorButtonText(language);
            sampleSequencesLabel.Text = languageClass.getSampleSequencesLabelText(language);
            quickGroupSelectionLabel.Text = languageClass.getQuickGroupSelectionLabelText(language);
            chooseRegisteredScheduleLabel.Text = languageClass.getSelectRegisteredScheduleText(language);
            eraseIntervalsButton.Text = languageClass.getEraseScheduleFromLamp(language);
            countryOfInstalationLabel.Text = languageClass.getCountryOfInstallationText(language);
            offsetOfMidnightLabel.Text = languageClass.getOffsetOfMidnightText(language);
            countrySettingsToolStripMenuItem.Text = languageClass.getCountrySettingsFormName(language);
            exportScheduleToPdfToolStripMenuItem.Text = languageClass.getExportToPdfText(language);
            exportEvidenceOfSchedulesToolStripMenuItem.Text = languageClass.getExportEvidenceOfSchedulesText(language);
            importEvidenceOfSchedulesToolStripMenuItem.Text = languageClass.getImportEvidenceOfSchedulesText(language);
            exportToolStripMenuItem.Text = languageClass.getExportText(language);
            importToolStripMenuItem.Text = languageClass.getImportText(language);
            printScheduleToolStripMenuItem.Text = languageClass.getPrintText(language);
            sampleSequencesToolStripMenuItem.Text = languageClass.getSampleSequencesMenuItemText(language);
            notPluggedLampInfoLabel.Text = languageClass.getNotPluggedLampText(language);
            codeWordTypeToolStripMenuItem.Text = languageClass.getCodeWordTypeText(language);
            predradníkToolStripMenuItem.Text = languageClass.getPredradnikText(language);
            useDaliToolStripMenuItem.Text = languageClass.getUseDaliToolStripMenuItemText(language);
            usedDaliTableLabel.Text = languageClass.getUsedDaliTableLabelText(language);
            eraseAllGroupsButton.Text = languageClass.getEraseAllGroupsButtonText(language);
            sunRiseSetKoeficientLabel.Text = languageClass.getSunRiseSetKoeficientNumericUpDownLabelName(language);
            sunRiseSetKoeficientBeforeMidnightLabel.Text = languageClass.getSunRiseSetKoeficientBeforeMidnightLabelName(language);
            sunRiseSetKoeficientAfterMidnightLabel.Text = languageClass.getSunRiseSetKoeficientAfterMidnightLabelName(language);
            constantLightOutputToolStripMenuItem.Text = languageClass.getCLOText(language);
            limitOfMaxPowerInputToolStripMenuItem.Text = languageClass.getLimitOfMaxPowerInputText(language);
            assigningOrChangingIdToolStripMenuItem.Text = languageClass.getAssigningOrChangingIdToolStripMenuItemText(language);
            //naformatovanie textu buttonu na zvetsenie energeticke calculacky
            if (language.Equals("Russian"))
            {
                showEnergySavingCalculatorButton.Image = EcoStreet.Properties.Resources.energySavingCalculatorIcon1;
            }
            else
            {
                showEnergySavingCalculatorButton.Image = EcoStreet.Properties.Resources.energySavingCalculatorIcon;
            }
            // The images are chosen three ways: "English", "Russian", and any other language
            // string. Within each, the fixed-control and forced-midnight modes have separate image
            // sets.
            if (language.Equals("English"))
            {
                if (graphPanel.FixedControlRadioButtonChecked)
                {
                    predefinedSchedule1Button.BackgroundImage = EcoStreet.Properties.Resources.seq1;
                    predefinedSchedule2Button.BackgroundImage = EcoStreet.Properties.Resources.seq2;
                    predefinedSchedule3Button.BackgroundImage = EcoStreet.Properties.Resources.seq3;
                    predefinedSchedule4Button.BackgroundImage = EcoStreet.Properties.Resources.seq4;
                    predefinedSchedule5Button.BackgroundImage = EcoStreet.Properties.Resources.seq5;
                }
                else if (graphPanel.ForcedMidnightRadioButtonChecked)
                {
                    predefinedSchedule1Button.BackgroundImage = EcoStreet.Properties.Resources.seq1_fm;
                    predefinedSchedule2Button.BackgroundImage = EcoStreet.Properties.Resources.seq2_fm;
                    predefinedSchedule3Button.BackgroundImage = EcoStreet.Properties.Resources.seq3_fm;
                    predefinedSchedule4Button.BackgroundImage = EcoStreet.Properties.Resources.seq4_fm;
                    predefinedSchedule5Button.BackgroundImage = EcoStreet.Properties.Resources.seq5_fm;
                }
            }
            else if (language.Equals("Russian"))
            {
                if (graphPanel.FixedControlRadioButtonChecked)
                {
                    predefinedSchedule1Button.BackgroundImage = EcoStreet.Properties.Resources.harm1_ru;
                    predefinedSchedule2Button.BackgroundImage = EcoStreet.Properties.Resources.harm2_ru;
                    predefinedSchedule3Button.BackgroundImage = EcoStreet.Properties.Resources.harm3_ru;
                    predefinedSchedule4Button.BackgroundImage = EcoStreet.Properties.Resources.harm4_ru;
                    predefinedSchedule5Button.BackgroundImage = EcoStreet.Properties.Resources.harm5_ru;
                }
                else if (graphPanel.ForcedMidnightRadioButtonChecked)
                {
                    predefinedSchedule1Button.BackgroundImage = EcoStreet.Properties.Resources.harm1_ru_fm;
                    predefinedSchedule2Button.BackgroundImage = EcoStreet.Properties.Resources.harm2_ru_fm;
                    predefinedSchedule3Button.BackgroundImage = EcoStreet.Properties.Resources.harm3_ru_fm;
                    predefinedSchedule4Button.BackgroundImage = EcoStreet.Properties.Resources.harm4_ru_fm;
                    predefinedSchedule5Button.BackgroundImage = EcoStreet.Properties.Resources.harm5_ru_fm;
                }
            }
            else
            {
                if (graphPanel.FixedControlRadioButtonChecked)
                {
                    predefinedSchedule1Button.BackgroundImage = EcoStreet.Properties.Resources.harm1;
                    predefinedSchedule2Button.BackgroundImage = EcoStreet.Properties.Resources.harm2;
                    predefinedSchedule3Button.BackgroundImage = EcoStreet.Properties.Resources.harm3;
                    predefinedSchedule4Button.BackgroundImage = EcoStreet.Properties.Resources.harm4;
                    predefinedSchedule5Button.BackgroundImage = EcoStreet.Properties.Resources.harm5;
                }
                else if (graphPanel.ForcedMidnightRadioButtonChecked)
                {
                    predefinedSchedule1Button.BackgroundImage = EcoStreet.Properties.Resources.harm1_fm;
                    predefinedSchedule2Button.BackgroundImage = EcoStreet.Properties.Resources.harm2_fm;
                    predefinedSchedule3Button.BackgroundImage = EcoStreet.Properties.Resources.harm3_fm;
                    predefinedSchedule4Button.BackgroundImage = EcoStreet.Properties.Resources.harm4_fm;
                    predefinedSchedule5Button.BackgroundImage = EcoStreet.Properties.Resources.harm5_fm;
                }
            }
            // Items are replaced by index, not added. This needs initializeVersionOfEcostreet to
            // have filled the combo first: five entries for the Briletor edition, three otherwise.
            // A missing index throws ArgumentOutOfRangeException. Item order must match the
            // lamp-type texts below.
            if (isBriletorVersionOfApplication)
            {
                restrictionOfIntenzityComboBox.Items[0] = languageClass.getRestrictionOfIntenzity0Text(language);
                restrictionOfIntenzityComboBox.Items[1] = languageClass.getRestrictionOfIntenzity1Text(language);
                restrictionOfIntenzityComboBox.Items[2] = languageClass.getRestrictionOfIntenzity2Text(language);
                restrictionOfIntenzityComboBox.Items[3] = languageClass.getRestrictionOfIntenzity3Text(language);
                restrictionOfIntenzityComboBox.Items[4] = languageClass.getRestrictionOfIntenzity4Text(language);
            }
            else
            {
                restrictionOfIntenzityComboBox.Items[0] = languageClass.getRestrictionOfIntenzityNonBriletor0Text(language);
                restrictionOfIntenzityComboBox.Items[1] = languageClass.getRestrictionOfIntenzityNonBriletor1Text(language);
                restrictionOfIntenzityComboBox.Items[2] = languageClass.getRestrictionOfIntenzityNonBriletor2Text(language);
            }


      
            sendIntervalsButton.Text = languageClass.getSendDataButtonText(language);
            // A schedule with no file name gets the localised new-schedule name. A saved schedule
            // keeps the scheduleName it already had.
            if (graphPanel.Schedule.FileName.Equals(""))
            {
                scheduleName = languageClass.getTextForNewSchedule(language);
            }
            // The title is reset before chooseWhichTextForActualRunType appends to it, so repeated
            // language changes do not pile up suffixes. Example: scheduleName "Street A" and
            // titleName "T" give "Street A - T", plus the trial suffix if any.
            this.Text = scheduleName + " - " + titleName;
            chooseWhichTextForActualRunType();

            // The panel's own texts are updated while IsChangingLanguage is still true. The flag
            // is cleared only after that.
            graphPanel.applyLanguage(language);
            graphPanel.IsChangingLanguage = false;
        }

        /// <summary>
        /// Appends the licence state to the title and sets trialVersionLabel. A full licence clears
        /// the label and leaves the title as it is. A trial adds a suffix built with remainingDays.
        /// An expired trial adds the expiry suffix and label. Because it appends to this.Text,
        /// callers must rebuild the title first, as applyLanguage does.
        /// </summary>
        private void chooseWhichTextForActualRunType()
        {
            if (runType == RunTypes.Full)
            {
                trialVersionLabel.Text = "";
            }
            else if (runType == RunTypes.Trial)
            {
                this.Text = this.Text + languageClass.getMessageForTrialVersionInTitleText(language, remainingDays);
                trialVersionLabel.Text = languageClass.getMessageForTrialVersionLabel(language);
            }
            else if (runType == RunTypes.TrialExpired)
            {
                this.Text = this.Text + languageClass.getMessageForTrialVersionExpiredInTitleText(language);
                trialVersionLabel.Text = languageClass.getMessageForTrialVersionLabelIfExpired(language);
            }
        }

        /// <summary>
        /// Creates the schedule editor for the edition and adds it to middlePanel. It starts in
        /// fixed-control mode, with the add-separation-line tool selected, no interval or
        /// separation lines, and flagged as a new schedule without changes. With Dock set to Fill,
        /// WinForms layout sizes it to middlePanel, so the fixed Size only holds until layout runs.
        /// </summary>
        private void initializeGraphPanel()
        {
            graphPanel = new GraphPanel(isBriletorVersionOfApplication);
            graphPanel.AddSeparationLineRadioButtonChecked = true;
            graphPanel.AutoScroll = true;
            graphPanel.BackColor = System.Drawing.Color.Transparent;
            graphPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            graphPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            graphPanel.EditIntervalsRadioButtonChecked = false;
            graphPanel.FixedControlRadioButtonChecked = true;
            graphPanel.ForcedMidnightRadioButtonChecked = false;
            graphPanel.IntervalLines = null;
            graphPanel.IsNewScheduletWithoutChanges = true;
            graphPanel.IsOpenedSimulationMode = false;
            graphPanel.Location = new System.Drawing.Point(0, 0);
            graphPanel.Name = "graphPanel";
            graphPanel.SeparationLines = null;
            graphPanel.Size = new System.Drawing.Size(1129, 483);
            graphPanel.TabIndex = 17;
            middlePanel.Controls.Add(graphPanel);
        }

        /// <summary>
        /// Prisposobi okno podla verzie aplikacie (zmena loga, jazyka, nazvu)
        /// </summary>
        private void initializeVersionOfEcostreet()
        {
            // Two branding branches. In both, the same names are copied to graphPanel and comm,
            // selectedIndexOfRestrictionComboBox is reset to 0, and lamp-type items are appended
            // to restrictionOfIntenzityComboBox with AddRange. Calling this a second time would
            // append a second set of items.
            if (isBriletorVersionOfApplication)
            {
                titleName = "EcoStreet 2";
                applicationName = "EcoStreet 2";
                titleNameAndVersion = "EcoStreet 2.4.3.1";
                graphPanel.ApplicationName = "EcoStreet 2";
                comm.ApplicationName = "EcoStreet 2";
                deviceName = "ECOBOX";
                comm.DeviceName = deviceName;
                versionLabel.Text = "2.4.3.1";
                selectedIndexOfRestrictionComboBox = 0;
                // Five lamp types in this order. applyLanguage overwrites them by index 0 to 4
                // with the matching texts.
                restrictionOfIntenzityComboBox.Items.AddRange(new object[] {
                    "LED  100%-3%",
                    "Žiarivka  100%-3%",
                    "Vysokotlakový sodík 100%-15%",
                    "Metalhalogenid I  100%-35%",
                    "Metalhalogenid II  100%-50%"});
                // Customer flags are checked in this order, and only the first true one applies. A
                // Briletor build with no customer flag keeps whatever language and menu check it
                // had.
                if (isBriletorVersionOfApplicationForPrivivik)
                {
                    // setCustomerLogo runs first in every customer branch. The branch then sets
                    // its own image and attaches its own click handler.
                    setCustomerLogo();
                    customerLogoPictureBox.Image = EcoStreet.Properties.Resources.sytevan_logo;
                    customerLogoPictureBox.Click += new System.EventHandler(this.privivikPictureBox_Click);
                    language = "Czech";
                    czechLanguageToolStripMenuItem.Checked = true;
                }
                else if (isBriletorVersionOfApplicationForZentevik)
                {
                    setCustomerLogo();
                    customerLogoPictureBox.Image = EcoStreet.Properties.Resources.zentevik;
                    customerLogoPictureBox.Click += new System.EventHandler(this.zentevikPictureBox_Click);
                    language = "English";
                    englishLanguageToolStripMenuItem.Checked = true;
                }
                else if (isBriletorVersionOfApplicationForCalnorex)
                {
                    setCustomerLogo();
                    customerLogoPictureBox.Image = EcoStreet.Properties.Resources.calnorex;
                    customerLogoPictureBox.Click += new System.EventHandler(this.calnorexPictureBox_Click);
                    language = "English";
                    englishLanguageToolStripMenuItem.Checked = true;
                }
                else if (isBriletorVersionOfApplicationForWeltavia)
                {
                    setCustomerLogo();
                    customerLogoPictureBox.Image = EcoStreet.Properties.Resources.weltavia;
                    customerLogoPictureBox.Click += new System.EventHandler(this.weltaviaPictureBox_Click);
                    language = "Czech";
                    czechLanguageToolStripMenuItem.Checked = true;
                }
                else if (isBriletorVersionOfApplicationForSiemens)
                {
                    setCustomerLogo();
                    customerLogoPictureBox.Image = EcoStreet.Properties.Resources.Siemens;
                    customerLogoPictureBox.Click += new System.EventHandler(this.siemensPictureBox_Click);
                    language = "Slovak";
                    slovakLanguageToolStripMenuItem.Checked = true;
                }
                else if (isBriletorVersionOfApplicationForBelvotra)
                {
                    setCustomerLogo();
                    customerLogoPictureBox.Image = EcoStreet.Properties.Resources.Belvotra;
                    customerLogoPictureBox.Click += new System.EventHandler(this.belvotraPictureBox_Click);
                    language = "Czech";
                    czechLanguageToolStripMenuItem.Checked = true;
                }
                else if (isBriletorVersionOfApplicationForOblaza)
                {
                    setCustomerLogo();
                    customerLogoPictureBox.Image = EcoStreet.Properties.Resources.oblaza;
                    customerLogoPictureBox.Click += new System.EventHandler(this.oblazaPictureBox_Click);
                    language = "Slovak";
                    slovakLanguageToolStripMenuItem.Checked = true;
                }
                else if (isBriletorVersionOfApplicationForVelveza)
                {
                    setCustomerLogo();
                    customerLogoPictureBox.Image = EcoStreet.Properties.Resources.velvezaLogo;
                    customerLogoPictureBox.Click += new System.EventHandler(this.velvezaPictureBox_Click);
                    language = "Russian";
                    russianLanguageToolStripMenuItem.Checked = true;
                }
                else if (isBriletorVersionOfApplicationForBriletorRUS)
                {
                    setCustomerLogo();
                    customerLogoPictureBox.Image = EcoStreet.Properties.Resources.briletor_ru;
                    customerLogoPictureBox.Click += new System.EventHandler(this.briletorRUSPictureBox_Click);
                    language = "Russian";
                    russianLanguageToolStripMenuItem.Checked = true;
                }
                else if (isBriletorVersionOfApplicationForVW)
                {
                    setCustomerLogo();
                    customerLogoPictureBox.Image = EcoStreet.Properties.Resources.vw;
                    customerLogoPictureBox.Click += new System.EventHandler(this.vwPictureBox_Click);
                    // This branch also changes protocol limits. It turns on PVR codes in comm,
                    // lowers maxGroupNumber to 63 and maxId to 4095, and shows the code-word type
                    // menu. It places ecoStreetPictureBox after setCustomerLogo did, so this
                    // location and size win.
                    briletorPictureBox2.Visible = true;
                    ecoStreetPictureBox.Location = new System.Drawing.Point(670, 12);
                    ecoStreetPictureBox.Size = new System.Drawing.Size(370, 115);
                    language = "English";
                    englishLanguageToolStripMenuItem.Checked = true;
                    pVRToolStripMenuItem.Checked = true;
                    comm.IsUsingPVRcodes = true;
                    maxGroupNumber = 63;
                    maxId = 4095;
                    codeWordTypeToolStripMenuItem.Visible = true; 
                }
                else if (isBriletorVersionOfApplicationForZenriVan)
                {
                    setCustomerLogo();
                    customerLogoPictureBox.Image = EcoStreet.Properties.Resources.zenriVan;
                    customerLogoPictureBox.Click += new System.EventHandler(this.zenriVanPictureBox_Click);
                    language = "English";
                    englishLanguageToolStripMenuItem.Checked = true;
                }
                else if (isBriletorVersionOfApplicationForSyrovio)
                {
                    setCustomerLogo();
                    customerLogoPictureBox.Image = EcoStreet.Properties.Resources.syrovio;
                    customerLogoPictureBox.Click += new System.EventHandler(this.syrovioPictureBox_Click);
                    language = "English";
                    englishLanguageToolStripMenuItem.Checked = true;
                }
            }
            else
            {
                // Every edition string here differs from the Briletor branch. This is the only
                // branch that sets languageClass.DeviceName.
                titleName = "Torvelor Partnight Programming Software";
                titleNameAndVersion = "Torvelor Partnight Programming Software RC1.3";
                applicationName = "Torvelor Partnight Programming Software";
                graphPanel.ApplicationName = "Torvelor Partnight Programming Software";
                comm.ApplicationName = "Torvelor Partnight Programming Software";
                deviceName = "Torvelor Partnight Programmer";
                comm.DeviceName = deviceName;
                languageClass.DeviceName = deviceName;

                // This edition hides the guide menu and unchecks the show-language menu item. It
                // also moves the main logo and the version label.
                guideToolStripMenuItem.Visible = false;
                language = "English";
                showLanguageToolStripMenuItem.Checked=false;
                ecoStreetPictureBox.Image = EcoStreet.Properties.Resources.torvelor_partnight_programming_software_transparent;
                ecoStreetPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                ecoStreetPictureBox.Location = new System.Drawing.Point(653, 1);
                ecoStreetPictureBox.Size = new System.Drawing.Size(469, 76);
                versionLabel.Location = new System.Drawing.Point(990, 111);
                versionLabel.Size = new System.Drawing.Size(106, 20);
                versionLabel.Text = "RC1.3";

                briletorPictureBox1.Location = new System.Drawing.Point(963, 439);
                briletorPictureBox1.Size = new System.Drawing.Size(161, 27);
                // The customer logo is shown directly here, without setCustomerLogo, so the second
                // logo box is not made visible in this edition.
                customerLogoPictureBox.Visible = true;
                customerLogoPictureBox.Image = EcoStreet.Properties.Resources.pelteno_transparent_horizontal1;
                customerLogoPictureBox.Click += new System.EventHandler(this.torroVikPictureBox_Click);
                selectedIndexOfRestrictionComboBox = 0;
                // Only three lamp types here, matching the three NonBriletor texts in
                // applyLanguage. Index 0 in this list is sodium, not LED as in the Briletor list.
                restrictionOfIntenzityComboBox.Items.AddRange(new object[] {
                    "Vysokotlakový sodík 100%-15%",
                    "Metalhalogenid I  100%-35%",
                    "Metalhalogenid II  100%-50%"});
                    // English is checked to match the language set above. The field default
                    // "Slovak" is replaced for this edition.
                    englishLanguageToolStripMenuItem.Checked = true;
            }
        }


        /// <summary>
        /// Starts a process for this customer's web address. It is attached to the customer logo
        /// only in the matching branding branch, so it can fire only in that edition.
        /// </summary>
        private void privivikPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.privivik.example/");
        }

        /// <summary>
        /// Starts a process for this customer's web address. It is attached only in its own
        /// branding branch.
        /// </summary>
        private void zentevikPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.zentevik.example/");
        }

        /// <summary>
        /// Starts a process for this customer's web address. It is attached only in its own
        /// branding branch.
        /// </summary>
        private void calnorexPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.calnorex.example/");
        }

        /// <summary>
        /// Starts a process for this customer's web address. It is attached only in its own
        /// branding branch.
        /// </summary>
        private void weltaviaPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.weltavia.example/");
        }

        /// <summary>
        /// Starts a process for this customer's web address. It is attached only in its own
        /// branding branch.
        /// </summary>
        private void belvotraPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.belvotra.example/");
        }

        /// <summary>
        /// Starts a process for this customer's web address. It is attached only in its own
        /// branding branch.
        /// </summary>
        private void oblazaPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.oblaza.example/");
        }

        /// <summary>
        /// Starts a process for this customer's web address. It is attached only in its own
        /// branding branch.
        /// </summary>
        private void velvezaPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.velveza.example/");
        }

        /// <summary>
        /// Starts a process for this customer's web address. It is attached only in its own
        /// branding branch.
        /// </summary>
        private void zenriVanPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.zenrivan.example/");
        }

        /// <summary>
        /// Starts a process for this customer's web address. It is attached only in its own
        /// branding branch.
        /// </summary>
        private void syrovioPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.syrovio.example/");
        }

        /// <summary>
        /// Starts a process for this web address. It is attached in the second branding branch, not
        /// in the customer branches.
        /// </summary>
        private void torroVikPictureBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.torrovik.example/");
        }

        /// <summary>
        /// nastavi rozlozenie log pre verziu zakaznika
        /// </summary>
        private void setCustomerLogo()
        {
            // Shows the second logo box and hides the first. It also shrinks and moves the main
            // logo, and places the customer logo box. A branch may override these positions
            // afterwards.
            briletorPictureBox2.Visible = true;
            ecoStreetPictureBox.Size = new System.Drawing.Size(369, 104);
            ecoStreetPictureBox.Location = new System.Drawing.Point(765, 3);
            briletorPictureBox1.Visible = false;
            customerLogoPictureBox.Visible = true;
            customerLogoPictureBox.Location = new System.Drawing.Point(975, 365);
            customerLogoPictureBox.Size = new System.Drawing.Size(150, 105);
        }

        /// <summary>
        /// Owner-draw handler for the country combo. It paints the background only while the list
        /// is dropped down. It draws the flag image at index e.Index as a 30 by 20 box with a black
        /// frame, then the item text 38 pixels to the right in a 9-point font of the combo's font
        /// family. Any exception is swallowed, for example e.Index of -1 or a flag list shorter
        /// than the items. The item is then left with whatever was drawn before the throw.
        /// </summary>
        private void countryComboBox_DraItemEvent(object sender, DrawItemEventArgs e)
        {
            try
            {
                if (countryComboBox.DroppedDown)
                    e.DrawBackground();

                // The flag list must be index-aligned with the combo's Items, since both are read
                // with e.Index.
                e.Graphics.DrawImage(listOfFlagsForCountries[e.Index], e.Bounds.X + 1, e.Bounds.Y + 1, 30, 20);
                e.Graphics.DrawRectangle(Pens.Black, e.Bounds.X + 1, e.Bounds.Y + 1, 30, 20);
                // The font is created for each item drawn and disposed right after DrawString.
                using (Font font = new Font(countryComboBox.Font.FontFamily, 9))
                    e.Graphics.DrawString(countryComboBox.Items[e.Index].ToString(), font, Brushes.Black, new RectangleF(e.Bounds.X + 38, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Height));
                e.DrawFocusRectangle();
            }
            catch { }
        }

    }
}
