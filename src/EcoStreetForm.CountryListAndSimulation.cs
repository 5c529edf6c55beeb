/*
 * Fills the country selector from parallel lists and restores the saved country, then drives the
 * real simulation of a schedule over a serial port. Start resets the counters, reopens the port,
 * tests the device and creates a fresh Windows Forms timer whose ticks advance the graph and send
 * a start byte whenever the graph's intensity code changes. Stop, and any exception inside a tick,
 * close the port and give the controls back. Pause only toggles isPlaying and the graph. These
 * methods share state through comm, isPlaying, sendingDataTimeout, isWattmeterWorking and
 * simulationTimer, so the order in which they set these flags matters.
 */
namespace EcoStreet
{
    using EnergySavingCalculator;
    using System;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;

    public partial class EcoStreetForm : Form
    {
        /// <summary>
        /// Builds five parallel collections in step: the combo box items, offsets, GPSCoordinates
        /// objects, flags and country IDs. Position i in each one describes the same entry. Any new
        /// country needs one value in all five, or every lookup by index after it shifts. IDs are
        /// not in combo box order: Chile has ID 28 but sits at index 4, and Serbia (ID 21) comes
        /// after the Russian cities (IDs 29 to 37). Code must therefore map an ID to an index
        /// through IndexOf and never use the ID as an index.
        /// </summary>
        private void initializeListOfOffsetsForCountriesAndCombobox()
        {
            // The draw handler is attached before any item is added. Items may get drawn as soon
            // as they exist, so attaching it first means no item appears without it.
            countryComboBox.DrawItem += new DrawItemEventHandler(this.countryComboBox_DraItemEvent);
            countryComboBox.Items.Add("Austria");
            listOfOffsetsForCountries.Add(-19);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(48, 12, 31, 16, 22, 27, 38, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.austria);
            listOfIDsOfCountriesForCombobox.Add(0);

            countryComboBox.Items.Add("Belgium");
            listOfOffsetsForCountries.Add(-67);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(50,51, 2, 4, 21, 6, 39, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.belgium);
            listOfIDsOfCountriesForCombobox.Add(1);

            countryComboBox.Items.Add("Bosnia and Herzegovina");
            listOfOffsetsForCountries.Add(-11);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(43, 50, 52, 18, 21, 23, 40, "BAM"));
            listOfFlagsForCountries.Add(Properties.Resources.bosniaAndHerzegovina);
            listOfIDsOfCountriesForCombobox.Add(2);

            countryComboBox.Items.Add("Bulgaria");
            listOfOffsetsForCountries.Add(-44);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(42, 40, 0, 25, 12, 0, 48, "BGN"));
            listOfFlagsForCountries.Add(Properties.Resources.bulgaria);
            listOfIDsOfCountriesForCombobox.Add(3);

            countryComboBox.Items.Add("Chile");
            listOfOffsetsForCountries.Add(-77);
            // Chile, Ireland, Portugal, Spain and the United Kingdom use the overload with three
            // extra booleans. Every other entry uses the shorter form, which ends with the
            // currency code.
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(33, 27, 0, 70, 40, 0, 21, false,true,true, "CLP"));
            listOfFlagsForCountries.Add(Properties.Resources.chile);
            listOfIDsOfCountriesForCombobox.Add(28);

            countryComboBox.Items.Add("Croatia");
            listOfOffsetsForCountries.Add(-20);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(45, 48, 54, 15, 58, 43, 40, "HRK"));
            listOfFlagsForCountries.Add(Properties.Resources.croatia);
            listOfIDsOfCountriesForCombobox.Add(4);

            countryComboBox.Items.Add("Cyprus");
            listOfOffsetsForCountries.Add(-11);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(35, 2, 0, 33, 14, 0, 52, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.cyprus);
            listOfIDsOfCountriesForCombobox.Add(5);

            countryComboBox.Items.Add("Czech republic");
            listOfOffsetsForCountries.Add(-27);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(50, 5, 17, 14, 25, 13, 37, "CZK"));
            listOfFlagsForCountries.Add(Properties.Resources.czech);
            listOfIDsOfCountriesForCombobox.Add(6);

            countryComboBox.Items.Add("Finland");
            listOfOffsetsForCountries.Add(-45);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(60, 10, 12, 24, 56, 18, 48, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.finland);
            listOfIDsOfCountriesForCombobox.Add(7);

            countryComboBox.Items.Add("France");
            listOfOffsetsForCountries.Add(-72);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(46, 44, 0, 3, 6, 0, 39, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.france);
            listOfIDsOfCountriesForCombobox.Add(8);

            countryComboBox.Items.Add("Germany");
            listOfOffsetsForCountries.Add(-43);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(50, 59, 0, 10, 19, 0, 38, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.germany);
            listOfIDsOfCountriesForCombobox.Add(9);

            countryComboBox.Items.Add("Greece");
            listOfOffsetsForCountries.Add(-52);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(40, 38, 22, 22, 56, 41, 44, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.greece);
            listOfIDsOfCountriesForCombobox.Add(10);

            countryComboBox.Items.Add("Hungary");
            listOfOffsetsForCountries.Add(-8);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(47, 29, 55, 19, 2, 28, 37, "HUF"));
            listOfFlagsForCountries.Add(Properties.Resources.hungary);
            listOfIDsOfCountriesForCombobox.Add(11);

            countryComboBox.Items.Add("Ireland");
            listOfOffsetsForCountries.Add(-49);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(53, 20, 39, 6, 16, 3, 34, false,false,true, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.ireland);
            listOfIDsOfCountriesForCombobox.Add(12);
           
            countryComboBox.Items.Add("Israel");
            listOfOffsetsForCountries.Add(-6);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(31, 27, 0, 34, 35, 0, 50, "ILS"));
            listOfFlagsForCountries.Add(Properties.Resources.israel);
            listOfIDsOfCountriesForCombobox.Add(13);

            countryComboBox.Items.Add("Italy");
            listOfOffsetsForCountries.Add(-48);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(45, 27, 49, 9, 11, 17, 38, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.italy);
            listOfIDsOfCountriesForCombobox.Add(14);

            countryComboBox.Items.Add("Latvia");
            listOfOffsetsForCountries.Add(-40);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(56, 53, 0, 25, 59, 0, 48, "LVL"));
            listOfFlagsForCountries.Add(Properties.Resources.latvia);
            listOfIDsOfCountriesForCombobox.Add(15);

            countryComboBox.Items.Add("Netherlands");
            listOfOffsetsForCountries.Add(-65);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(52, 22, 24, 4, 53, 32, 38, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.netherlands);
            listOfIDsOfCountriesForCombobox.Add(16);

            countryComboBox.Items.Add("Norway");
            listOfOffsetsForCountries.Add(-41);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(59, 54, 51, 10, 45, 9, 38, "NOK"));
            listOfFlagsForCountries.Add(Properties.Resources.norway);
            listOfIDsOfCountriesForCombobox.Add(17);

            countryComboBox.Items.Add("Poland");
            listOfOffsetsForCountries.Add(-6);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(51, 45, 33, 19, 27, 21, 40, "PLN"));
            listOfFlagsForCountries.Add(Properties.Resources.poland);
            listOfIDsOfCountriesForCombobox.Add(18);

            countryComboBox.Items.Add("Portugal");
            listOfOffsetsForCountries.Add(-61);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(38, 42, 26, 9, 8, 8, 34, false, false, true, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.portugal);
            listOfIDsOfCountriesForCombobox.Add(19);

            countryComboBox.Items.Add("Romania");
            listOfOffsetsForCountries.Add(-50);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(46, 46, 38, 23, 36, 0, 44, "RON"));
            listOfFlagsForCountries.Add(Properties.Resources.romania);
            listOfIDsOfCountriesForCombobox.Add(20);

            countryComboBox.Items.Add("Russia - Chelyabinsk");
            listOfOffsetsForCountries.Add(-113);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(55, 10, 28, 61, 25, 36, 73, "RUB"));
            // Every Russian city entry adds the same russia flag resource. They differ only in
            // name, offset, coordinates and ID.
            listOfFlagsForCountries.Add(Properties.Resources.russia);
            listOfIDsOfCountriesForCombobox.Add(29);

            countryComboBox.Items.Add("Russia - Kazan");
            listOfOffsetsForCountries.Add(-68);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(55, 48, 2, 49, 6, 20, 62, "RUB"));
            listOfFlagsForCountries.Add(Properties.Resources.russia);
            listOfIDsOfCountriesForCombobox.Add(30);

            countryComboBox.Items.Add("Russia - Khanty-Mansiysk");
            listOfOffsetsForCountries.Add(-82);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(61, 1, 0, 69, 2, 0, 73, "RUB"));
            listOfFlagsForCountries.Add(Properties.Resources.russia);
            listOfIDsOfCountriesForCombobox.Add(31);

            countryComboBox.Items.Add("Russia - Moscow");
            listOfOffsetsForCountries.Add(-88);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(55, 45, 21, 37, 37, 2, 62, "RUB"));
            listOfFlagsForCountries.Add(Properties.Resources.russia);
            listOfIDsOfCountriesForCombobox.Add(32);

            countryComboBox.Items.Add("Russia - Nizhny Novgorod");
            listOfOffsetsForCountries.Add(-88);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(56, 19, 38, 43, 59, 7, 62, "RUB"));
            listOfFlagsForCountries.Add(Properties.Resources.russia);
            listOfIDsOfCountriesForCombobox.Add(33);

            countryComboBox.Items.Add("Russia - Rostov-on-Don");
            listOfOffsetsForCountries.Add(-106);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(47, 13, 0, 39, 42, 0, 62, "RUB"));
            listOfFlagsForCountries.Add(Properties.Resources.russia);
            listOfIDsOfCountriesForCombobox.Add(34);

            countryComboBox.Items.Add("Russia - Saint Petersburg");
            listOfOffsetsForCountries.Add(-118);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(59, 56, 3, 30, 20, 6, 62, "RUB"));
            listOfFlagsForCountries.Add(Properties.Resources.russia);
            listOfIDsOfCountriesForCombobox.Add(35);

            countryComboBox.Items.Add("Russia - Samara");
            listOfOffsetsForCountries.Add(-64);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(53, 14, 0, 50, 10, 0, 62, "RUB"));
            listOfFlagsForCountries.Add(Properties.Resources.russia);
            listOfIDsOfCountriesForCombobox.Add(36);

            countryComboBox.Items.Add("Russia - Yekaterinburg");
            listOfOffsetsForCountries.Add(-116);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(56, 50, 0, 60, 36, 0, 73, "RUB"));
            listOfFlagsForCountries.Add(Properties.Resources.russia);
            listOfIDsOfCountriesForCombobox.Add(37);

            countryComboBox.Items.Add("Serbia");
            listOfOffsetsForCountries.Add(-5);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(45, 15, 0, 19, 51, 0, 37, "RSD"));
            listOfFlagsForCountries.Add(Properties.Resources.serbia);
            listOfIDsOfCountriesForCombobox.Add(21);

            countryComboBox.Items.Add("Slovak republic");
            listOfOffsetsForCountries.Add(-9);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(49, 13, 10, 18, 44, 29, 37, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.slovakia);
            listOfIDsOfCountriesForCombobox.Add(22);

            countryComboBox.Items.Add("Slovenia");
            listOfOffsetsForCountries.Add(-26);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(46, 3, 4, 14, 30, 11, 37, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.slovenia);
            listOfIDsOfCountriesForCombobox.Add(23);

            countryComboBox.Items.Add("Spain");
            listOfOffsetsForCountries.Add(-99);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(40, 25, 0, 3, 42, 3, 39, false, false, true, "EUR"));
            listOfFlagsForCountries.Add(Properties.Resources.spain);
            listOfIDsOfCountriesForCombobox.Add(24);

            countryComboBox.Items.Add("Sweden");
            listOfOffsetsForCountries.Add(-12);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(59, 19, 58, 18, 3, 52, 38, "SEK"));
            listOfFlagsForCountries.Add(Properties.Resources.sweden);
            listOfIDsOfCountriesForCombobox.Add(25);

            countryComboBox.Items.Add("Switzerland");
            listOfOffsetsForCountries.Add(-50);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(47, 22, 56, 8, 32, 7, 38, "CHF"));
            listOfFlagsForCountries.Add(Properties.Resources.switzerland);
            listOfIDsOfCountriesForCombobox.Add(26);

            countryComboBox.Items.Add("United Kingdom");
            listOfOffsetsForCountries.Add(-33);
            listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(53, 28, 0, 2, 14, 0, 34, false, false, true, "GBP"));
            listOfFlagsForCountries.Add(Properties.Resources.unitedKingdom);
            listOfIDsOfCountriesForCombobox.Add(27);

            // This runs last because it selects an index through listOfIDsOfCountriesForCombobox.
            // That list must already be full, or IndexOf returns -1 for every ID.
            loadStartUpCountryIdFromFile();
        }

        /// <summary>
        /// Sets both startUpIndexOfCountry and the combo box selection from the saved country ID.
        /// If the ID is unknown or cannot be read, it falls back to defaultCountry. Setting
        /// SelectedIndex raises the combo box's SelectedIndexChanged event at once, so any handler
        /// on it runs here. An exception thrown by that handler also ends up in the catch below.
        /// </summary>
        private void loadStartUpCountryIdFromFile()
        {
            try
            {
                // Only the first line is read. A missing file, an empty file (lines[0] throws)
                // or a non-numeric line all fall through to the catch and use defaultCountry.
                string[] lines = File.ReadAllLines(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\BRILETOR\country.dat");
                startUpIndexOfCountry = Convert.ToInt32(lines[0]);
                // IndexOf turns the stored ID into a combo box position, for example ID 4
                // (Croatia) becomes index 5. An ID that is not in the list gives -1, and setting
                // SelectedIndex to -1 just clears the selection, which the check below catches.
                countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
                if (countryComboBox.SelectedIndex < 0)
                {
                    // A numeric ID that no entry has, such as 99, ends up here, so the stored
                    // value is replaced instead of leaving nothing selected.
                    startUpIndexOfCountry = defaultCountry;
                    countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
                }
            }
            catch (Exception)
            {
                // If defaultCountry is not one of the listed IDs, IndexOf gives -1 here as well
                // and the selector is left empty.
                startUpIndexOfCountry = defaultCountry;
                countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
            }
        }

        /// <summary>
        /// Starts nothing itself. It only checks the real-simulation menu item.
        /// </summary>
        private void showSimulationButton_Click(object sender, EventArgs e)
        {
            realSimulationToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// This is the heartbeat of a running simulation. While comm.Waiting is false, the device
        /// is treated as ready: the graph advances and a new intensity code is sent if it changed.
        /// While comm.Waiting stays true, sendingDataTimeout grows one step per tick. Once it
        /// passes about five seconds' worth of ticks, the device is retested, and either the start
        /// byte is resent or the simulation is stopped.
        /// </summary>
        private void simulationTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // While overheated, the whole top panel and the menu are locked and the loading
                // icon stays up. The timeout is reset, so an overheat that lasts a long time never
                // counts as a lost reply.
                if (comm.IsPanterOverheated)
                {  
                   graphPanel.showLoadingIconDuringSettingInterval();
                   sendingDataTimeout = 0;
                   mainUpPanel.Enabled = false;
                   mainMenuStrip.Enabled = false;
                   
                }
                else
                {
                    mainUpPanel.Enabled = true;
                    mainMenuStrip.Enabled = true;


                    if (!comm.Waiting)
                    {
                        stopSimulationButton.Enabled = true;
                        if (!isPlaying)
                        {
                            enableControlButtonsDuringPause();
                        }
                        graphPanel.hideLoadingIconDuringSettingInterval();
                        sendingDataTimeout = 0;
                        // The timer is created with the default 100 ms interval. Only the first
                        // ready tick switches it to intervalOfPlaying, so the ticks before that
                        // run at 100 ms.
                        simulationTimer.Interval = intervalOfPlaying;



                        // The graph moves only while playing. While paused, the intensity is still
                        // compared below, so a code picked during the pause still gets sent.
                        if (isPlaying) graphPanel.simulationTimer_Tick(stepOfPlaying);


                        int previousIntenzity = comm.RealSimulationIntenzity;
                        // Start sets RealSimulationIntenzity to -1 so that the first ready tick
                        // sees a change and sends, as long as the graph's code is not -1 itself.
                        comm.RealSimulationIntenzity = graphPanel.CodeForActualIntenzityInRealSimulation;
                        // A changed code is only sent when the port is open. If the user chose to
                        // go on after a failed open or device test, the graph runs but nothing is
                        // written.
                        if (previousIntenzity != comm.RealSimulationIntenzity && comm.SerialPort.IsOpen)
                        {
                            // This parses the text box on every send. An emptied box first gets
                            // its last valid value back, as when the mouse leaves it.
                            if (groupIdTextBox.Text.Equals("")) groupIdTextBox.Text = tmpGroupId.ToString();
                            comm.GroupID = Convert.ToInt32(groupIdTextBox.Text);

                            graphPanel.showLoadingIconDuringSettingInterval();

                            // isWattmeterWorking is held false and the timer is stopped during the
                            // send. This keeps a new tick from entering the method while the UI
                            // thread sleeps. The flag is set back to true, and the timer
                            // restarted, only once the start byte has gone out.
                            isWattmeterWorking = false;
                            simulationTimer.Stop();
                            // The loop polls every 10 ms until a consumption read that is under
                            // way finishes. It runs on the UI thread, so the window does not
                            // respond for as long as both flags stay set.
                            while (comm.IsGettingComsumptionFromEcobox && comm.IsStartedMeasuringConsumption)
                            {
                                Thread.Sleep(10);
                            }
                            // The read flag can stay set after measuring has stopped. It is
                            // cleared here so the start byte is not held back, and
                            // countOfClearedConsumptionReadFlags counts how often this happens.
                            if (comm.IsGettingComsumptionFromEcobox)
                            {
                                countOfClearedConsumptionReadFlags++;
                                comm.IsGettingComsumptionFromEcobox = false;
                            }

                            comm.sendStartByteForRealSimulation();
                            // The 100 ms pause after each start byte is time for the device to
                            // react before the timer starts again.
                            Thread.Sleep(100);

                            // Stop stays disabled until a later tick finds comm.Waiting false
                            // again. Pause-mode controls are also disabled here while a send is
                            // still waiting for its answer.
                            stopSimulationButton.Enabled = false;
                            if (!isPlaying)
                            {
                                disableControlButtonsDuringPause();
                            }
                            isWattmeterWorking = true;
                            simulationTimer.Start();
                            fictionButton.Focus();
                        }
                    }
                    else if (sendingDataTimeout > 5000 / intervalOfPlaying)
                    {
                        // IsTestingDeviceConnection is set only for the test byte and the 100 ms
                        // reply window. IsDeviceConnected is read after the flag is cleared again.
                        comm.IsTestingDeviceConnection = true;
                        comm.sendTestStartByte();
                        Thread.Sleep(100);
                        comm.IsTestingDeviceConnection = false;

                        // If the device answers the test, the start byte is resent and the wait
                        // restarts; countOfResentStartBytes counts these resends. If it does not,
                        // the simulation is stopped and the send error is shown.
                        if (comm.IsDeviceConnected)
                        {
                            comm.sendStartByteForRealSimulation();
                            Thread.Sleep(100);
                            sendingDataTimeout = 0;
                            countOfResentStartBytes++;
                        }
                        else
                        {
                            // The stop handler runs before the message box is shown, so the timer
                            // is already stopped. Then no further ticks fire while the modal
                            // dialog is open.
                            stopSimulationButton_Click(sender, e);

                            MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            comm.Close();
                        }



                    }
                    else
                    {

                        // showPopUpForLoadingIcon is a one-shot request. It is cleared even when
                        // the window is minimized, so the icon is not shown later on restore.
                        if (showPopUpForLoadingIcon)
                        {
                           
                            if (!(this.WindowState == FormWindowState.Minimized))
                            {
                                graphPanel.showLoadingIconDuringSettingInterval();
                            }
                            showPopUpForLoadingIcon = false;
                        }
                    }

                }
                // The counter goes up on every tick that gets this far, including overheated ones,
                // which reset it to 0 first and so leave it at 1.
                sendingDataTimeout++;
            }
            catch (Exception)
            {

                // Any exception in a tick, for example from parsing the group ID or from the port,
                // ends the simulation the same way as a failed retest: stop, message, close the
                // port.
                stopSimulationButton_Click(sender, e);
                MessageBox.Show(languageClass.getMessageForErrorDuringSending(language, serialPortName), applicationName,
                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                comm.Close();
            }
        }

        /// <summary>
        /// Every start begins from a clean state. The diagnostic counters are reset, the previous
        /// timer is stopped, the port is closed and reopened, and a brand-new timer is created.
        /// Whether the simulation actually runs depends on the port opening and the device
        /// answering, or on the user choosing to go on anyway.
        /// </summary>
        private void startSimulationButton_Click(object sender, EventArgs e)
        {
            countOfClearedConsumptionReadFlags = 0;
            countOfResentStartBytes = 0;
            simulationTimer.Stop();

            // The graph is started and isPlaying is set before the port is opened. A declined
            // start therefore goes through stopSimulationButton_Click to undo them.
            graphPanel.startSimulation(stepOfPlaying);
            isPlaying = true;
            disableControlButtons();

            playSimulationButton.Enabled = true;
            startSimulationButton.Enabled = false;
            startSimulationButton.Visible = false;
            stopSimulationButton.Enabled = true;
            stopSimulationButton.Visible = true; ;
            isWattmeterWorking = false;
            // The port is closed before comm's IDs and modes are updated, so the open below always
            // starts from a closed port and uses the new settings.
            comm.Close();
            // Empty ID boxes first get their last valid value back, so Convert.ToInt32 never
            // parses an empty string.
            if (lampID2TextBox.Text.Equals("")) lampID2TextBox.Text = tmpLampId.ToString();
            if (groupIdTextBox.Text.Equals("")) groupIdTextBox.Text = tmpGroupId.ToString();
            comm.LampID = Convert.ToInt32(lampID2TextBox.Text);
            comm.GroupID = Convert.ToInt32(groupIdTextBox.Text);

            // Only the checked state of the broadcast and group radio buttons is passed on. When
            // neither is checked, both flags are false.
            comm.IsBroadcastActive = broadcastRadioButton.Checked;
            comm.IsGroupIdtActive = groupIDRadioButton.Checked;


            comm.RealSimulationIntenzity = -1;
            graphPanel.Comm = comm;
            bool isStartingSimulation = true;
            // The port is opened as 8 data bits, no parity and one stop bit at the chosen
            // baudrate.
            if (!comm.Open(serialPortName, baudrate, 8, Parity.None, StopBits.One))
            {

                DialogResult dr = MessageBox.Show(languageClass.getMessageForErrorOpeningPortBeforeSimulation(language, serialPortName),
                    applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                // Choosing Yes keeps isStartingSimulation true even though the port did not open.
                // The timer then runs the graph, and tick sends are skipped because
                // SerialPort.IsOpen is false.
                if (dr == DialogResult.No)
                {
                    isStartingSimulation = false;
                }
            }
            else
            {

                // The open port is probed with a test byte. IsDeviceConnected is read after a
                // fixed 100 ms wait, so a device that answers more slowly counts as not connected.
                comm.IsTestingDeviceConnection = true;
                comm.sendTestStartByte();
                Thread.Sleep(100);
                comm.IsTestingDeviceConnection = false;

                if (!comm.IsDeviceConnected)
                {
                    DialogResult dr = MessageBox.Show(languageClass.getMessageForErrorOpeningPortBeforeSimulation(language, serialPortName),
                        applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (dr == DialogResult.No)
                    {
                        isStartingSimulation = false;
                    }


                    // The port is closed whatever the user answers. A Yes here also runs the
                    // simulation with the port closed.
                    comm.Close();
                }

            }

            if (isStartingSimulation)
            {

                comm.IsRealSimulationActive = true;
                // Any stale consumption-read flag from before is cleared, so the first send does
                // not wait in the busy loop in the tick.
                comm.IsGettingComsumptionFromEcobox = false;

                // Each start creates a new timer and attaches the tick handler to it. The previous
                // timer was stopped above and gets no new handler.
                simulationTimer = new System.Windows.Forms.Timer();
                simulationTimer.Tick += new EventHandler(this.simulationTimer_Tick);

                sendingDataTimeout = 0;
                simulationTimer.Start();
                isWattmeterWorking = true;
            }
            else
            {
                // A declined start goes through the normal stop path, which resets the controls
                // and the graph. isWattmeterWorking is then set to true again.
                stopSimulationButton_Click(sender, e);
                isWattmeterWorking = true;
            }



        }

        /// <summary>
        /// isPlaying is cleared first, then the timer is stopped, so no more graph steps follow.
        /// comm.Waiting and IsRealSimulationActive are reset, so the next start does not begin in a
        /// waiting state.
        /// </summary>
        private void stopSimulationButton_Click(object sender, EventArgs e)
        {
            isPlaying = false;

            simulationTimer.Stop();
            graphPanel.hideLoadingIconDuringSettingInterval();
            // isWattmeterWorking is false only while the port is being closed, and is true again
            // straight after.
            isWattmeterWorking = false;
            comm.Close();
            comm.IsRealSimulationActive = false;
            comm.Waiting = false;
            isWattmeterWorking = true;
            enableControlButtons();
            

            // The play button goes back to its pause label and is disabled. The next start sets
            // isPlaying to true, which matches that label.
            playSimulationButton.Text = languageClass.getPauseText(language);
            playSimulationButton.Enabled =false;
            startSimulationButton.Enabled = true; ;
            startSimulationButton.Visible = true;
            stopSimulationButton.Enabled = false;
            stopSimulationButton.Visible = false;
            // graphPanel.stopSimulation is the last call, after every button has been reset.
            graphPanel.stopSimulation();
        }

        /// <summary>
        /// Toggles between playing and paused. The graph is toggled first. The button label then
        /// names the action that is available now: Continue while paused and Pause while playing.
        /// Pause-mode controls are enabled only while paused.
        /// </summary>
        private void playSimulationButton_Click(object sender, EventArgs e)
        {
            graphPanel.playPauseSimulationButton();
            if (isPlaying)
            {
                // On pause the loading icon is hidden. A send that is still outstanding keeps
                // ticking in simulationTimer_Tick, which can show the icon again through the
                // overheat or timeout paths.
                graphPanel.hideLoadingIconDuringSettingInterval();
                isPlaying = false;
                playSimulationButton.Text = languageClass.getContinueText(language);
                enableControlButtonsDuringPause();
            }
            else
            {
                isPlaying = true;
                playSimulationButton.Text = languageClass.getPauseText(language);
                disableControlButtonsDuringPause();
            }
            // Keyboard focus moves from the clicked button to fictionButton, as it also does after
            // each send in the tick.
            fictionButton.Focus();
        }

        /// <summary>
        /// Locks the editing, file, settings, ID and panel controls for the length of a simulation.
        /// These cover the schedule, the lamp and group IDs and the communication settings that the
        /// running timer and comm rely on. The group-assigning and sending-interval panels are
        /// locked through their own helpers.
        /// </summary>
        private void disableControlButtons()
        {
            fixedControlButton.Enabled = false;
            forcedMidnightButton.Enabled = false;
            switchDim2Button.Enabled = false;
            switchDim3Button.Enabled = false;
            addSeparationLineRadioButton.Enabled = false;
            editIntervalsRadioButton.Enabled = false;
            deleteIntervalRadioButton.Enabled = false;
            novyHarmonogramToolStripMenuItem.Enabled = false;
            openToolStripMenuItem.Enabled = false;
            saveToolStripMenuItem.Enabled = false;
            saveAsToolStripMenuItem.Enabled = false;
            novyHarmonogramToolStripMenuItem.Enabled = false;
            restrictionOfIntenzityComboBox.Enabled = false;
            typeOfLampLabel.Enabled = false;
            communicationSettingToolStripMenuItem.Enabled = false;
            codeWordTypeToolStripMenuItem.Enabled = false;
            countrySettingsToolStripMenuItem.Enabled = false;
            offsetSettingsPanel.Enabled = false;
            realSimulationToolStripMenuItem.Enabled = false;
            sendingIntervalsToolStripMenuItem.Enabled = false;
            groupAssigningToolStripMenuItem.Enabled = false;
            hideRealSimulationButton.Enabled = false;
            lampID2TextBox.Enabled = false;
            groupIdTextBox.Enabled = false;
            broadcastRadioButton.Enabled =false;
            groupIDRadioButton.Enabled = false;
            lampIDRadioButton.Enabled = false;
            showAndStartPowerConsumptionButton.Enabled = false;
            hidePowerConsumptionPanelButton.Enabled = false;
            
            showGroupAssigningPanelButton.Enabled =false;
            disableControlButtonsForGroupAssigning();
            showSimulationButton.Enabled = false;
            disableControlButtonForSendingIntervals();
            showSendingIntervalsPanelButton.Enabled = false;
            sampleSchedulesPanel.Enabled = false;
            historyOfSentSchedulesToolStripMenuItem.Enabled = false;
            evidenceOfSchedulesToolStripMenuItem.Enabled = false;
            testVersionOfDemodulatorSoftwareToolStripMenuItem.Enabled = false;
            testIdOfScheduleToolStripMenuItem.Enabled = false;
            registrationToolStripMenuItem.Enabled = false;
            scheduleRegistrationToolStripMenuItem.Enabled = false;
            automaticSendingOfSchedulesToolStripMenuItem.Enabled =false;
            showEnergySavingCalculatorButton.Enabled = false;
            evidenceOfSchedulesComboBox.Enabled = false;
            sendIntervalsButton.Enabled = false;
            eraseIntervalsButton.Enabled = false;
            quickGroupSelectionPanel.Enabled = false;
            constantLightOutputToolStripMenuItem.Enabled = false;
            limitOfMaxPowerInputToolStripMenuItem.Enabled = false;
            assigningOrChangingIdToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Grays out the power readout labels and records that in isDisableWattMeter.
        /// enableWattMeter below reverses both.
        /// </summary>
        private void disableWattMeter()
        {
            powerConsumptionLabel2.ForeColor =Color.Gray;
            powerConsumptionLabel3.ForeColor =Color.Gray;
            powerConsumptionLabel4.ForeColor = Color.Gray;
            wattSymbolLabel.ForeColor = Color.Gray;
            isDisableWattMeter = true;
        }

        /// <summary>
        /// Gives the power readout its white text back and clears isDisableWattMeter. The two
        /// methods keep the label colors and the flag in step.
        /// </summary>
        private void enableWattMeter()
        {
            powerConsumptionLabel2.ForeColor = Color.White;
            powerConsumptionLabel3.ForeColor = Color.White;
            powerConsumptionLabel4.ForeColor = Color.White;
            wattSymbolLabel.ForeColor = Color.White;
            isDisableWattMeter = false;
        }
    }
}
