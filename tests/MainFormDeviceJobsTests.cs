/*
 * Runs the main window's device jobs end to end, most of them against a StandInEcobox. formOn puts
 * the ecobox's port into the form's private serialPortName, and click calls a private handler with
 * a null sender. Answering answers the windows each job opens, while Answering.Wait pumps the
 * form's timers until the job shows it has ended. Expected texts come from Languages for Slovak,
 * the language these tests expect the form to show. Several tests type a value and then empty the
 * box, relying on the form keeping the last valid lamp ID or group.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EcoStreet;
using Xunit;

namespace EcoStreet.Tests
{
    /// <summary>
    /// The main window's jobs, each started from its button's handler, with the port chosen as in
    /// Settings -> Communication and the stand-in ECOBOX on it.
    /// </summary>
    public class MainFormDeviceJobsTests
    {
        static readonly Languages texts = new Languages(true);
        /// <summary>
        /// Every expected message is looked up in this language, so the form must run in Slovak for
        /// the text comparisons to hold.
        /// </summary>
        const string language = "Slovak";

        static EcoStreetForm formOn(StandInEcobox ecobox)
        {
            var form = new EcoStreetForm(new string[0]);
            Reflect.Set(form, "serialPortName", ecobox.Port);
            return form;
        }

        static void click(Form form, string handler)
        {
            Reflect.Call(form, handler, null, EventArgs.Empty);
        }

        [Fact]
        public void SendingOffersRegistrationThenProgramsTheLampsAndWritesTheHistory()
        {
            // Answering answers Yes to each message box and clicks Save in the registration
            // dialog. Sending an unregistered schedule shows the cannot-install message, registers
            // the schedule through that dialog, programs the lamps and ends with the success
            // message.
            using (var ecobox = new StandInEcobox())
            using (var form = formOn(ecobox))
            using (var screen = new Answering(DialogResult.Yes, registration => click(registration, "saveButton_Click")))
            {
                // The history is counted before sending, so the restarted form must hold exactly
                // one more entry.
                int sent = Reflect.Field<List<Schedule>>(form, "historyOfSentSchedules").Count;
                click(form, "sendDataButton_Click");

                Assert.True(Answering.Wait(() => screen.Messages.Count == 2));
                Assert.Equal(texts.getMessageForCannotInstallNotregisteredSchedule(language), screen.Messages[0]);
                Assert.Equal(texts.getMessageForCorrectSentIntervalsToPanther(language), screen.Messages[1]);
                // The new registration is the register's last entry and is selected in the combo
                // box.
                var registered = Reflect.Field<EvidenceOfSchedules>(form, "evidenceOfSchedules").ListOfRegisteredScheduled.Last();
                Assert.Equal(registered.ScheduleName, Reflect.Field<ComboBox>(form, "evidenceOfSchedulesComboBox").Text);
                // A new form reloads the history, so the sent schedule must have been written out,
                // with the registered name as its FileName.
                using (var restarted = new EcoStreetForm(new string[0]))
                {
                    List<Schedule> history = Reflect.Field<List<Schedule>>(restarted, "historyOfSentSchedules");
                    Assert.Equal(sent + 1, history.Count);
                    Assert.Equal(registered.ScheduleName, history.Last().FileName);
                }
            }
        }

        [Fact]
        public void EditedRegisteredScheduleMustBeRegisteredAgainBeforeInstalling()
        {
            // No port is set: the job must stop at the registration check, answered No, with the
            // cannot-install text as its only message.
            using (var form = new EcoStreetForm(new string[0]))
            using (var screen = new Answering(DialogResult.No, registration => click(registration, "saveButton_Click")))
            {
                var register = Reflect.Field<ComboBox>(form, "evidenceOfSchedulesComboBox");
                // Registered for one lamp, whose emptied box stands for its last valid ID.
                Reflect.Field<CheckBox>(form, "broadcast1checkBox").Checked = false;
                Reflect.Field<TextBox>(form, "lampID1TextBox").Text = "4";
                Reflect.Field<TextBox>(form, "lampID1TextBox").Text = "";
                // Registration stores lamp 4 and selects the new entry in the register.
                click(form, "scheduleRegistrationToolStripMenuItem_Click");
                Assert.NotEqual(-1, register.SelectedIndex);
                Assert.Equal(4, Reflect.Field<EvidenceOfSchedules>(form, "evidenceOfSchedules").ListOfRegisteredScheduled.Last().LampId);

                // A mouse-down on the chart edits the registered schedule, after which the form
                // must drop the selection within three seconds.
                Reflect.Call(Reflect.Field<GraphPanel>(form, "graphPanel"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 300, 100, 0));
                Assert.True(Answering.Wait(() => register.SelectedIndex == -1, 3));
                click(form, "sendDataButton_Click");
                Assert.Equal(texts.getMessageForCannotInstallNotregisteredSchedule(language), screen.Messages.Single());
            }
        }

        [Fact]
        public void ErasingIsConfirmedByTheLamps()
        {
            using (var ecobox = new StandInEcobox())
            using (var form = formOn(ecobox))
            using (var screen = new Answering())
            {
                // Erasing ends when IsSendingDataToEcobox turns false; the label keeps the erasing
                // text and no message box opens.
                click(form, "eraseScheduleButton_Click");

                Assert.True(Answering.Wait(() => !Reflect.Field<GraphPanel>(form, "graphPanel").IsSendingDataToEcobox));
                Assert.Equal(texts.getErasingScheduleLabelText(language), Reflect.Field<Label>(form, "sendingIntervalsLabel").Text);
                Assert.Empty(screen.Messages);

                // A port that cannot be opened is told, and the wattmeter may go on.
                Reflect.Set(form, "serialPortName", ecobox.Port + "-missing");
                // The message names the port that failed.
                click(form, "eraseScheduleButton_Click");
                Assert.Equal(texts.getMessageForErrorDuringSending(language, ecobox.Port + "-missing"), screen.Messages.Single());
                Assert.True(Reflect.Field<bool>(form, "isWattmeterWorking"));
            }
        }

        [Fact]
        public void GroupIsAssignedToAnExistingLampOnly()
        {
            using (var ecobox = new StandInEcobox("--lamps 1,2"))
            using (var form = formOn(ecobox))
            using (var screen = new Answering())
            {
                // The lamps are 1 and 2 only, so assigning group 5 to lamp 3 is refused with the
                // incorrect-assigning message.
                Reflect.Field<TextBox>(form, "groupToAssignTextBox").Text = "5";
                Reflect.Field<TextBox>(form, "lampID3TextBox").Text = "3";
                click(form, "assignGroupsButton_Click");
                // Emptied boxes stand for their last valid values: group 5 to lamp 2.
                Reflect.Field<TextBox>(form, "lampID3TextBox").Text = "2";
                Reflect.Field<TextBox>(form, "lampID3TextBox").Text = "";
                Reflect.Field<TextBox>(form, "groupToAssignTextBox").Text = "";
                click(form, "assignGroupsButton_Click");
                Reflect.Field<TextBox>(form, "lampID3TextBox").Text = "";
                // Erasing all groups with the box emptied again must also put the last valid ID,
                // 2, back into it.
                click(form, "eraseAllGroups_Click");

                // The three messages come in the order of the three jobs, and the wattmeter is
                // left working.
                Assert.True(Answering.Wait(() => screen.Messages.Count == 3));
                Assert.Equal(texts.getMessageForInCorrectSentDataForAssigningGroupsToPanther(language), screen.Messages[0]);
                Assert.Equal(texts.getMessageForCorrectAssigningGroupsToPanther(language), screen.Messages[1]);
                Assert.Equal(texts.getMessageForRemovingGroupsToPanther(language), screen.Messages[2]);
                Assert.Equal("2", Reflect.Field<TextBox>(form, "lampID3TextBox").Text);
                Assert.True(Reflect.Field<bool>(form, "isWattmeterWorking"));
            }
        }

        [Fact]
        public void WattmeterShowsTheLampsConsumptionWithoutLeadingZeros()
        {
            // Two 37 W lamps draw 74 W. With labels 1 to 4 as digits, 74 shows as '7' in label 3
            // and '4' in label 4, and labels 1 and 2 stay empty rather than showing 0.
            using (var ecobox = new StandInEcobox("--lamps 1,2 --lamp-watts 37"))
            using (var form = formOn(ecobox))
            using (var screen = new Answering())
            {
                Func<int, string> digit = i => Reflect.Field<Label>(form, "powerConsumptionLabel" + i).Text;
                click(form, "showAndStartPowerConsumptionButton_Click");
                bool shown = Answering.Wait(() => digit(3) == "7" && digit(4) == "4");
                // The panel is hidden before asserting, so the polling is stopped even when the
                // wait failed.
                click(form, "hidePowerConsumptionPanelButton_Click");
                // The polling thread ends after its pause of at most 500 ms.
                System.Threading.Thread.Sleep(600);

                Assert.True(shown);
                Assert.Equal("", digit(1) + digit(2));
                Assert.Empty(screen.Messages);
            }
        }

        [Fact]
        public void CancelledClosingLeavesTheWattmeterRunning()
        {
            // Cancel answers the save prompt that closing an edited schedule raises, so the close
            // is abandoned.
            using (var ecobox = new StandInEcobox())
            using (var form = formOn(ecobox))
            using (var screen = new Answering(DialogResult.Cancel))
            {
                var chart = Reflect.Field<GraphPanel>(form, "graphPanel");
                form.Show();
                click(form, "showAndStartPowerConsumptionButton_Click");
                // The mouse-down marks the schedule changed, which is what makes closing ask about
                // saving.
                Reflect.Call(chart, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 300, 100, 0));
                form.Close();
                // The wattmeter's timer hides its panel within a tick once its threads are told to quit.
                Answering.Wait(() => false, 1);

                Assert.Equal(texts.getMessageForSavingSchedule(language), screen.Messages.Single());
                // The panel still being shown means the cancelled close left the wattmeter
                // running.
                Assert.True(Reflect.Field<Panel>(form, "powerConsumptionPanel").Visible);
                click(form, "hidePowerConsumptionPanelButton_Click");
                // Marking the chart unchanged before disposal keeps the edit from counting as
                // unsaved.
                chart.IsNewScheduletWithoutChanges = true;
            }
        }

        [Fact]
        public void SimulationToAGroupThatNoLampHoldsPlaysOnAndCanBeStopped()
        {
            using (var ecobox = new StandInEcobox("--lamps 1,2"))
            using (var form = formOn(ecobox))
            using (var screen = new Answering())
            {
                // Lamps 1 and 2 hold no group 5; the simulation must still send its level and
                // offer Stop, without any message.
                Reflect.Field<RadioButton>(form, "groupIDRadioButton").Checked = true;
                Reflect.Field<TextBox>(form, "groupIdTextBox").Text = "5";
                var comm = Reflect.Field<Communication>(form, "comm");
                var stop = Reflect.Field<Button>(form, "stopSimulationButton");
                click(form, "startSimulationButton_Click");
                // The first tick sends the level and disables Stop until the device has answered.
                bool stoppable = Answering.Wait(() => comm.RealSimulationIntenzity != -1 && stop.Enabled, 5);
                // Stop is clicked before asserting, so the simulation does not outlive the test.
                click(form, "stopSimulationButton_Click");

                Assert.True(stoppable);
                Assert.Empty(screen.Messages);
            }
        }

        [Fact]
        public void SimulationTakesTheLastLampIdWhenItsBoxWasEmptied()
        {
            using (var ecobox = new StandInEcobox())
            using (var form = formOn(ecobox))
            using (var screen = new Answering())
            {
                var lampId = Reflect.Field<TextBox>(form, "lampID2TextBox");
                var comm = Reflect.Field<Communication>(form, "comm");
                // Lamp 3 is typed and then cleared, and the form must keep 3 as the target lamp.
                Reflect.Field<RadioButton>(form, "lampIDRadioButton").Checked = true;
                lampId.Text = "3";
                lampId.Text = "";
                click(form, "startSimulationButton_Click");
                Assert.Equal(3, comm.LampID);

                // Paused, Space sends the IDs again.
                click(form, "playSimulationButton_Click");
                // The box is emptied again before Space is pressed, and the ID must again be 3.
                lampId.Text = "";
                Reflect.Call(form, "EcoStreetForm_KeyDown", null, new KeyEventArgs(Keys.Space));
                Assert.Equal(3, comm.LampID);
                // RealSimulationIntenzity at -1 shows that no level was sent while paused.
                Assert.Equal(-1, comm.RealSimulationIntenzity);
                click(form, "stopSimulationButton_Click");
                Assert.Empty(screen.Messages);
            }
        }

        [Fact]
        public void SimulationGoesOnWhenTheWaitedForDeviceStillAnswersItsTest()
        {
            using (var ecobox = new StandInEcobox())
            using (var form = formOn(ecobox))
            using (var screen = new Answering())
            {
                click(form, "startSimulationButton_Click");
                // Setting Waiting by hand puts the tick in the state of an unanswered start byte.
                // With sendingDataTimeout at 1000, one tick counts a resend, and because the
                // device still answers its test, the simulation stays active.
                Reflect.Field<Communication>(form, "comm").Waiting = true;
                Reflect.Set(form, "sendingDataTimeout", 1000);
                Reflect.Call(form, "simulationTimer_Tick", null, EventArgs.Empty);

                Assert.Equal(1, Reflect.Field<int>(form, "countOfResentStartBytes"));
                Assert.True(Reflect.Field<Communication>(form, "comm").IsRealSimulationActive);
                click(form, "stopSimulationButton_Click");
                Assert.Empty(screen.Messages);
            }
        }
    }
}
