/*
 * Drives Communication directly against a StandInEcobox, as the forms do: a test sets a job flag,
 * sends a start byte and polls until the device's answer clears the flag or the deadline passes.
 * connect must come first, since it opens the port and runs the connection test. consumption and
 * testScheduleId wrap flag-and-byte pairs that several tests reuse. Answering.Wait pumps window
 * messages while it polls, so events and timers on this thread still run.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using EcoStreet;
using Xunit;

namespace EcoStreet.Tests
{
    public class CommunicationTests
    {
        /// <summary>Opens the port and runs the connection test, as every caller does first.</summary>
        static Communication connect(StandInEcobox ecobox)
        {
            var comm = new Communication();
            Assert.True(comm.Open(ecobox.Port, 9600, 8, Parity.None, StopBits.One));
            // The test flag is up only for the test byte and a 100 ms pause for the reply, and it
            // is lowered before the caller starts any job.
            comm.IsTestingDeviceConnection = true;
            comm.sendTestStartByte();
            Thread.Sleep(100);
            comm.IsTestingDeviceConnection = false;
            Assert.True(comm.IsDeviceConnected);
            return comm;
        }

        /// <summary>Waits as the forms do: true when the device's answer cleared the flag in time.</summary>
        static bool answered(Func<bool> isActive, int seconds = 3)
        {
            // Polls the negated flag: true if it cleared within the given seconds, false on
            // timeout, which is what a missing answer gives.
            return Answering.Wait(() => !isActive(), seconds);
        }

        /// <summary>Reads the lamps' consumption as the wattmeter does, once the device has answered.</summary>
        static int consumption(Communication comm)
        {
            // The request flag goes up before the start byte; if no reading arrives within three
            // seconds, the assertion fails the test.
            comm.IsGettingComsumptionFromEcobox = true;
            comm.sendStartByte();
            Assert.True(answered(() => !comm.IsComsumptionFromEcoboxReceived));
            return comm.ConsumptionFromEcobox;
        }

        /// <summary>
        /// The tests expect an ID the lamps do not hold to leave the flag set, so an unknown ID
        /// costs the full three seconds and returns false.
        /// </summary>
        static bool testScheduleId(Communication comm, byte id)
        {
            comm.IsIdOfScheduleTestingActive = true;
            comm.IdOfScheduleCode = id;
            comm.sendStartByte();
            return answered(() => comm.IsIdOfScheduleTestingActive);
        }

        [Fact]
        public void SentScheduleIsConfirmedByItsIdAndRefusedForAnother()
        {
            using (var ecobox = new StandInEcobox())
            {
                Communication comm = connect(ecobox);
                Assert.False(testScheduleId(comm, 7));

                // Two 480-minute intervals at 100 % and 50 % for lamp 1 under schedule ID 7; every
                // flag and value is set before the start byte.
                comm.Intervals = new List<Interval> { new Interval(480, 100), new Interval(480, 50) };
                comm.LampID = 1;
                comm.IdOfScheduleCode = 7;
                comm.IsSendingIntervalsActive = true;
                comm.IsSentIdOfSchedule = false;
                comm.StopProgressBarForSendingIntervals = false;
                comm.sendStartByte();
                // StopProgressBarForSendingIntervals turning true ends the send; the ID must then
                // be confirmed and the sending flag cleared.
                Assert.True(answered(() => !comm.StopProgressBarForSendingIntervals));
                Assert.True(comm.IsSentIdOfSchedule);
                Assert.False(comm.IsSendingIntervalsActive);

                Assert.True(testScheduleId(comm, 7));
                Assert.False(testScheduleId(comm, 8));
                comm.Close();
            }
        }

        [Fact]
        public void ConsumptionIsReadAndFollowsTheSimulatedLevel()
        {
            // Two 60 W lamps at full level read 2 × 60 = 120 W.
            using (var ecobox = new StandInEcobox("--lamps 1,2 --lamp-watts 60"))
            {
                Communication comm = connect(ecobox);
                comm.IsGettingComsumptionFromEcobox = true;
                comm.sendStartByteForConsumption();
                Assert.True(answered(() => !comm.IsComsumptionFromEcoboxReceived));
                Assert.Equal(120, comm.ConsumptionFromEcobox);

                // Broadcast takes the 50 % level to both lamps, 30 W each, so the next reading is
                // 60; Waiting clearing marks the device's answer.
                comm.IsBroadcastActive = true;
                comm.RealSimulationIntenzity = 50;
                comm.sendStartByteForRealSimulation();
                Assert.True(answered(() => comm.Waiting));
                Assert.Equal(60, consumption(comm));
                comm.Close();
            }
        }

        [Fact]
        public void RealTimeCodeInLampModeDimsTheLampOfThatId()
        {
            using (var ecobox = new StandInEcobox("--lamps 2,3 --lamp-watts 60"))
            {
                Communication comm = connect(ecobox);
                // Without broadcast only lamp 2 drops to 30 W while lamp 3 stays at 60, so the
                // GroupID of 1 does not widen the target.
                comm.LampID = 2;
                comm.GroupID = 1;
                comm.RealSimulationIntenzity = 50;
                comm.sendStartByteForRealSimulation();
                Assert.True(answered(() => comm.Waiting));
                Assert.Equal(30 + 60, consumption(comm));
                comm.Close();
            }
        }

        [Fact]
        public void ChangedIdAddressesTheLampAndTheOldOneNoLonger()
        {
            using (var ecobox = new StandInEcobox("--lamps 5"))
            {
                Communication comm = connect(ecobox);
                comm.IsIdChangingActive = true;
                comm.NewLampID = 300;
                comm.makeOldIdStartAndEndBallastIdParts(5);
                // Lamp 5 is renamed to 300 from the old ID's start and end ballast ID parts; both
                // address flags set means the rename went through.
                comm.sendStartByteForOneStatement(comm.PauseBeforeSendingStartByte);
                Assert.True(answered(() => comm.IsIdChangingActive));
                Assert.True(comm.IsSentStartAddress && comm.IsSentEndAddress);

                // Group assignment probes the live ID: 300 must answer within one second, and 5
                // must time out.
                foreach (int lamp in new[] { 300, 5 })
                {
                    comm.LampID = lamp;
                    comm.GroupToAssign = 3;
                    comm.IsGroupSettingForBallastActive = true;
                    comm.sendStartByte();
                    Assert.Equal(lamp == 300, answered(() => comm.IsGroupSettingForBallastActive, 1));
                }
                comm.Close();
            }
        }

        [Fact]
        public void OverheatingIsReportedAndCleared()
        {
            using (var ecobox = new StandInEcobox())
            {
                Communication comm = connect(ecobox);
                // By the time Signal returns, USR1 must have set IsPanterOverheated and USR2
                // cleared it, with no request sent by Communication.
                ecobox.Signal("USR1");
                Assert.True(comm.IsPanterOverheated);
                ecobox.Signal("USR2");
                Assert.False(comm.IsPanterOverheated);
                comm.Close();
            }
        }

        [Fact]
        public void WithoutAnAnsweringDeviceTheTestFailsAndNothingThrows()
        {
            using (var line = new StandInEcobox(answering: false))
            {
                var comm = new Communication();
                // Open must return false rather than throw, both for a missing path and for a port
                // it already opened, and that port must stay open.
                Assert.False(comm.Open("/tmp/no-such-port", 9600, 8, Parity.None, StopBits.One));
                Assert.True(comm.Open(line.Port, 9600, 8, Parity.None, StopBits.One));
                Assert.False(comm.Open(line.Port, 9600, 8, Parity.None, StopBits.One));
                Assert.True(comm.SerialPort.IsOpen);
                // With nothing answering, the connection test fails and the ID-assigning flag
                // stays set for the full second.
                comm.sendTestStartByte();
                Thread.Sleep(100);
                Assert.False(comm.IsDeviceConnected);
                comm.IsIdSettingActive = true;
                comm.sendStartByteForIdAssigning();
                Assert.False(answered(() => comm.IsIdSettingActive, 1));
                comm.Close();
                comm.Close();
                Assert.False(comm.IsSuccesslyOpened);
            }
        }
    }
}
