using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace EcoStreet
{
    /// <summary>
    /// The serial link to the ECOBOX programming device (9600 Bd, 8N1). A caller sets the data and
    /// the Is...Active flag of an operation, starts it, and waits until the device's answer clears
    /// the flag; on timeout the caller clears it. One request is outstanding at a time.
    ///
    /// Protocol. PC to device: CMD [FLAGS] payload; 16-bit values are big-endian. FLAGS (every
    /// command from 0x03 on): bit0 PVR code word, bit1 DALI codes, bit2 fixed control, bit3 forced
    /// midnight, bit4 automatic sending. MODE: 0 lamp (address LampID), 1 group (GroupID, real
    /// simulation only), 2 broadcast (address 0).
    ///   0x01 TEST          -                                          answer 0x81
    ///   0x02 CONSUMPTION   -                                          answer 0x82 Whi Wlo (watts)
    ///   0x03 REAL_SIM      FLAGS MODE Ahi Alo CODE                    answer 0x83
    ///   0x04 SCHEDULE      FLAGS MODE Ahi Alo ID ADB ADA N {Lhi Llo I}xN (L minutes, I percent)  answer 0x84
    ///   0x05 ERASE         FLAGS MODE Ahi Alo                         answer 0x85
    ///   0x06 GROUP         FLAGS Ahi Alo G                            answer 0x86
    ///   0x07 UNGROUP_ALL   FLAGS Ahi Alo                              answer 0x87
    ///   0x08 SET_ID        FLAGS IDhi IDlo                            answer 0x88
    ///   0x09 CHANGE_ID     FLAGS OLDhi OLDlo NEWhi NEWlo              answer 0x89
    ///   0x0A TEST_ID       FLAGS ID OLDHARM(0/1)                      answer 0x8A
    ///   0x0B TEST_ANY      FLAGS                                      answer 0x8B
    ///   0x0C CLO           FLAGS PERIOD PERC                          answer 0x8C
    ///   0x0D MAX           FLAGS                                      answer 0x8D
    ///   0x0E LIMIT         FLAGS PERC (limit of max power input, %)   answer 0x8E
    ///   0x0F DEMODULATOR   FLAGS VERSION (demodulator software)       answer 0x8F
    /// Device to PC, besides the answers: 0xE0 overheated, 0xE1 temperature normal again, 0xE2 the
    /// request was refused (the lamp does not hold it, or no lamp answered). A refused consumption
    /// request reads as -2 and a refused real-time code ends the wait as its answer does; any other
    /// refusal leaves the flag set, so the caller times out.
    /// </summary>
    public class Communication
    {
        #region Protocol codes
        private const byte TEST = 0x01, CONSUMPTION = 0x02, REAL_SIM = 0x03, SCHEDULE = 0x04, ERASE = 0x05,
            GROUP = 0x06, UNGROUP_ALL = 0x07, SET_ID = 0x08, CHANGE_ID = 0x09, TEST_ID = 0x0A, TEST_ANY = 0x0B,
            CLO = 0x0C, MAX = 0x0D, LIMIT = 0x0E, DEMODULATOR = 0x0F, ANSWER = 0x80, OVERHEATED = 0xE0, NORMAL_TEMPERATURE = 0xE1, REFUSED = 0xE2;
        #endregion

        #region Fields
        private readonly SerialPort serialPort = new SerialPort();
        private readonly object writeLock = new object();
        private Thread readerThread;
        private volatile bool isReading;
        private volatile bool isSuccesslyOpened, isDeviceConnected, isPanterOverheated, waiting;
        private volatile bool isTestingDeviceConnection, isGettingComsumptionFromEcobox, isComsumptionFromEcoboxReceived;
        private volatile bool isSendingIntervalsActive, isRemovingIntervalsActive, isGroupSettingForBallastActive,
            isRemovingAllGroupsActive, isIdSettingActive, isIdChangingActive, isIdOfScheduleTestingActive,
            isPresenceOfAnyScheduleTestingActive, isSendingCLOActive, isSendingMaxForBroadcast, isRealSimulationActive,
            isStartedMeasuringConsumption, stopProgressBarForSendingIntervals, isSendingLimitOfMaxPowerInputActive,
            isTestingVersionOfDemodulatorActive;
        private volatile int consumptionFromEcobox;
        private int oldIdStartPart, oldIdEndPart;
        #endregion

        #region Port
        public SerialPort SerialPort { get { return serialPort; } }
        public bool IsSuccesslyOpened { get { return isSuccesslyOpened; } }

        /// <summary>
        /// True only if this call opened the port; false, without throwing, if it is already open
        /// or cannot be opened.
        /// </summary>
        public bool Open(string portName, int baudRate, int dataBits, Parity parity, StopBits stopBits)
        {
            try
            {
                if (serialPort.IsOpen || string.IsNullOrEmpty(portName))
                    return false;
                serialPort.PortName = portName;
                serialPort.BaudRate = baudRate;
                serialPort.DataBits = dataBits;
                serialPort.Parity = parity;
                serialPort.StopBits = stopBits;
                serialPort.ReadTimeout = 50;
                serialPort.Open();
                isPanterOverheated = false;
                isReading = true;
                readerThread = new Thread(readAnswers) { IsBackground = true };
                readerThread.Start();
                isSuccesslyOpened = true;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Closes the port if it is open; never throws.
        /// </summary>
        public void Close()
        {
            isReading = false;
            isSuccesslyOpened = false;
            isDeviceConnected = false;
            try
            {
                serialPort.Close();
            }
            catch (Exception)
            {
            }
            Thread reader = readerThread;
            if (reader != null && reader != Thread.CurrentThread)
                reader.Join(500);
        }
        #endregion

        #region Data for the operations
        public int LampID { get; set; }
        public int NewLampID { get; set; }
        public int GroupID { get; set; }
        public short GroupToAssign { get; set; }
        public byte IdOfScheduleCode { get; set; }
        public List<Interval> Intervals { get; set; } = new List<Interval>();
        public byte AdaptivityBeforeMidnight { get; set; }
        public byte AdaptivityAfterMidnight { get; set; }
        public byte PeriodToAchive100PercPowIn { get; set; }
        public byte PercToAchive100PercPowerIn { get; set; }
        public byte LimitOfMaxPowerInput { get; set; }
        public byte VersionOfDemodulatorSoftware { get; set; }
        public int RealSimulationIntenzity { get; set; }
        public bool IsBroadcastActive { get; set; }
        public bool IsGroupIdtActive { get; set; }
        public bool IsUsingPVRcodes { get; set; }
        public bool IsUsingDaliCodes { get; set; }
        public bool IsFixedControlModeActive { get; set; }
        public bool IsForcedMidnightModeActive { get; set; }
        public bool IsUsingOldHarmIdentification { get; set; }
        public bool IsAutomaticSendingIntervals { get; set; }
        public int PauseBeforeSendingStartByte { get { return 100; } }
        public string Language { get; set; }
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        #endregion

        #region Operation flags and results
        public bool IsTestingDeviceConnection { get { return isTestingDeviceConnection; } set { isTestingDeviceConnection = value; } }
        public bool IsDeviceConnected { get { return isDeviceConnected; } }
        public bool IsPanterOverheated { get { return isPanterOverheated; } }
        public bool Waiting { get { return waiting; } set { waiting = value; } }
        public bool IsStartedMeasuringConsumption { get { return isStartedMeasuringConsumption; } set { isStartedMeasuringConsumption = value; } }
        public bool IsRealSimulationActive { get { return isRealSimulationActive; } set { isRealSimulationActive = value; } }
        public bool IsGettingComsumptionFromEcobox { get { return isGettingComsumptionFromEcobox; } set { isGettingComsumptionFromEcobox = value; } }
        public bool IsComsumptionFromEcoboxReceived { get { return isComsumptionFromEcoboxReceived; } }
        public int ConsumptionFromEcobox { get { return consumptionFromEcobox; } }
        public bool IsSendingIntervalsActive { get { return isSendingIntervalsActive; } set { isSendingIntervalsActive = value; } }
        public bool StopProgressBarForSendingIntervals { get { return stopProgressBarForSendingIntervals; } set { stopProgressBarForSendingIntervals = value; } }
        public bool IsSentIdOfSchedule { get; set; }
        public bool IsSentAdaptivityBeforeMidnight { get; set; }
        public bool IsSentAdaptivityAfterMidnight { get; set; }
        public bool IsRemovingIntervalsActive { get { return isRemovingIntervalsActive; } set { isRemovingIntervalsActive = value; } }
        public bool IsGroupSettingForBallastActive { get { return isGroupSettingForBallastActive; } set { isGroupSettingForBallastActive = value; } }
        public bool IsRemovingAllGroupsActive { get { return isRemovingAllGroupsActive; } set { isRemovingAllGroupsActive = value; } }
        public bool IsIdSettingActive { get { return isIdSettingActive; } set { isIdSettingActive = value; } }
        public bool IsIdChangingActive { get { return isIdChangingActive; } set { isIdChangingActive = value; } }
        public bool IsSentStartAddress { get; set; }
        public bool IsSentEndAddress { get; set; }
        public bool IsIdOfScheduleTestingActive { get { return isIdOfScheduleTestingActive; } set { isIdOfScheduleTestingActive = value; } }
        public bool IsPresenceOfAnyScheduleTestingActive { get { return isPresenceOfAnyScheduleTestingActive; } set { isPresenceOfAnyScheduleTestingActive = value; } }
        public bool IsSendingCLOActive { get { return isSendingCLOActive; } set { isSendingCLOActive = value; } }
        public bool IsSentPercToAchive100PercPowerIn { get; set; }
        public bool IsSentPeriodToAchive100PercPowIn { get; set; }
        public bool IsSendingMaxForBroadcast { get { return isSendingMaxForBroadcast; } set { isSendingMaxForBroadcast = value; } }
        public bool IsSendingLimitOfMaxPowerInputActive { get { return isSendingLimitOfMaxPowerInputActive; } set { isSendingLimitOfMaxPowerInputActive = value; } }
        public bool IsTestingVersionOfDemodulatorActive { get { return isTestingVersionOfDemodulatorActive; } set { isTestingVersionOfDemodulatorActive = value; } }
        #endregion

        #region Start bytes
        public void sendTestStartByte()
        {
            isDeviceConnected = false;
            send(TEST);
        }

        public void sendStartByteForConsumption()
        {
            isComsumptionFromEcoboxReceived = false;
            send(CONSUMPTION);
        }

        public void sendStartByteForRealSimulation()
        {
            waiting = true;
            send(REAL_SIM, withFlags(addressed(IsGroupIdtActive, IsGroupIdtActive ? GroupID : LampID), (byte)clamp(RealSimulationIntenzity)));
        }

        public void sendStartByteForIdAssigning()
        {
            send(SET_ID, withFlags((byte)(LampID >> 8), (byte)LampID));
        }

        public void sendStartByteForOneStatement(int pauseBeforeSending)
        {
            Thread.Sleep(pauseBeforeSending);
            if (isIdChangingActive)
                send(CHANGE_ID, withFlags((byte)oldIdStartPart, (byte)oldIdEndPart, (byte)(NewLampID >> 8), (byte)NewLampID));
        }

        public void sendStartByteForMax()
        {
            send(MAX, withFlags());
        }

        /// <summary>
        /// Starts the operation whose flag is set; a consumption request goes first.
        /// </summary>
        public void sendStartByte()
        {
            if (isGettingComsumptionFromEcobox)
                sendStartByteForConsumption();
            else if (isSendingIntervalsActive)
            {
                List<byte> payload = addressed(false, LampID);
                List<Interval> intervals = Intervals ?? new List<Interval>();
                int count = Math.Min(intervals.Count, 255);
                payload.AddRange(new byte[] { IdOfScheduleCode, AdaptivityBeforeMidnight, AdaptivityAfterMidnight, (byte)count });
                for (int i = 0; i < count; i++)
                    payload.AddRange(new byte[] { (byte)(intervals[i].Length >> 8), (byte)intervals[i].Length, (byte)clamp(intervals[i].Intenzity) });
                send(SCHEDULE, withFlags(payload.ToArray()));
            }
            else if (isRemovingIntervalsActive)
                send(ERASE, withFlags(addressed(false, LampID)));
            else if (isGroupSettingForBallastActive)
                send(GROUP, withFlags((byte)(LampID >> 8), (byte)LampID, (byte)GroupToAssign));
            else if (isRemovingAllGroupsActive)
                send(UNGROUP_ALL, withFlags((byte)(LampID >> 8), (byte)LampID));
            else if (isIdOfScheduleTestingActive)
                send(TEST_ID, withFlags(IdOfScheduleCode, (byte)(IsUsingOldHarmIdentification ? 1 : 0)));
            else if (isPresenceOfAnyScheduleTestingActive)
                send(TEST_ANY, withFlags());
            else if (isSendingCLOActive)
                send(CLO, withFlags(PeriodToAchive100PercPowIn, PercToAchive100PercPowerIn));
            else if (isIdSettingActive)
                sendStartByteForIdAssigning();
            else if (isIdChangingActive)
                sendStartByteForOneStatement(0);
            else if (isSendingMaxForBroadcast)
                sendStartByteForMax();
            else if (isSendingLimitOfMaxPowerInputActive)
                send(LIMIT, withFlags(LimitOfMaxPowerInput));
            else if (isTestingVersionOfDemodulatorActive)
                send(DEMODULATOR, withFlags(VersionOfDemodulatorSoftware));
        }

        /// <summary>
        /// Keeps the lamp id whose id is to be changed, as its high and low byte.
        /// </summary>
        public void makeOldIdStartAndEndBallastIdParts(int oldId)
        {
            oldIdStartPart = (oldId >> 8) & 0xFF;
            oldIdEndPart = oldId & 0xFF;
        }
        #endregion

        #region Helpers
        private static int clamp(int value)
        {
            return Math.Max(0, Math.Min(255, value));
        }

        private List<byte> addressed(bool isGroup, int address)
        {
            byte mode = (byte)(IsBroadcastActive ? 2 : isGroup ? 1 : 0);
            if (mode == 2)
                address = 0;
            return new List<byte> { mode, (byte)(address >> 8), (byte)address };
        }

        private byte[] withFlags(List<byte> payload, params byte[] more)
        {
            payload.AddRange(more);
            return withFlags(payload.ToArray());
        }

        private byte[] withFlags(params byte[] payload)
        {
            byte flags = (byte)((IsUsingPVRcodes ? 1 : 0) | (IsUsingDaliCodes ? 2 : 0) | (IsFixedControlModeActive ? 4 : 0)
                | (IsForcedMidnightModeActive ? 8 : 0) | (IsAutomaticSendingIntervals ? 16 : 0));
            byte[] bytes = new byte[payload.Length + 1];
            bytes[0] = flags;
            payload.CopyTo(bytes, 1);
            return bytes;
        }

        /// <summary>
        /// Writes one request; a closed or failing port leaves the operation's flag set.
        /// </summary>
        private void send(byte command, byte[] payload = null)
        {
            byte[] bytes = new byte[1 + (payload == null ? 0 : payload.Length)];
            bytes[0] = command;
            if (payload != null)
                payload.CopyTo(bytes, 1);
            try
            {
                lock (writeLock)
                    serialPort.Write(bytes, 0, bytes.Length);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reader thread: handles the device's answers until the port is closed.
        /// </summary>
        private void readAnswers()
        {
            int wattsBytesMissing = 0, watts = 0;
            while (isReading)
            {
                int b;
                try
                {
                    b = serialPort.ReadByte();
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    return;
                }
                if (b < 0)
                    return;
                if (wattsBytesMissing > 0)
                {
                    watts = (watts << 8) | b;
                    if (--wattsBytesMissing == 0)
                        consumptionReceived(watts);
                    continue;
                }
                handleAnswer(b, ref wattsBytesMissing, ref watts);
            }
        }

        private void handleAnswer(int b, ref int wattsBytesMissing, ref int watts)
        {
            switch (b)
            {
                case ANSWER | TEST: isDeviceConnected = true; break;
                case ANSWER | CONSUMPTION: wattsBytesMissing = 2; watts = 0; break;
                case ANSWER | REAL_SIM: waiting = false; break;
                case ANSWER | SCHEDULE:
                    IsSentIdOfSchedule = IsSentAdaptivityBeforeMidnight = IsSentAdaptivityAfterMidnight = true;
                    stopProgressBarForSendingIntervals = true;
                    isSendingIntervalsActive = false;
                    break;
                case ANSWER | ERASE: isRemovingIntervalsActive = false; break;
                case ANSWER | GROUP: isGroupSettingForBallastActive = false; break;
                case ANSWER | UNGROUP_ALL: isRemovingAllGroupsActive = false; break;
                case ANSWER | SET_ID: isIdSettingActive = false; break;
                case ANSWER | CHANGE_ID:
                    IsSentStartAddress = IsSentEndAddress = true;
                    isIdChangingActive = false;
                    break;
                case ANSWER | TEST_ID: isIdOfScheduleTestingActive = false; break;
                case ANSWER | TEST_ANY: isPresenceOfAnyScheduleTestingActive = false; break;
                case ANSWER | CLO:
                    IsSentPercToAchive100PercPowerIn = IsSentPeriodToAchive100PercPowIn = true;
                    isSendingCLOActive = false;
                    break;
                case ANSWER | MAX: isSendingMaxForBroadcast = false; break;
                case ANSWER | LIMIT: isSendingLimitOfMaxPowerInputActive = false; break;
                case ANSWER | DEMODULATOR: isTestingVersionOfDemodulatorActive = false; break;
                case OVERHEATED: isPanterOverheated = true; break;
                case NORMAL_TEMPERATURE: isPanterOverheated = false; break;
                case REFUSED:
                    if (isGettingComsumptionFromEcobox)
                        consumptionReceived(-2);
                    else
                        waiting = false;
                    break;
            }
        }

        private void consumptionReceived(int watts)
        {
            consumptionFromEcobox = watts;
            isComsumptionFromEcoboxReceived = true;
            isGettingComsumptionFromEcobox = false;
        }
        #endregion
    }
}
