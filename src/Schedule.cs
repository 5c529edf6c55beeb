/*
 * Holds one lighting schedule as serializable data: separation and interval lines, mode flags,
 * lamp type and country indexes, start hour, adaptivity values and, for sent schedules, the lamp
 * ID and send date. Every property is a direct get/set over a private field. The two long
 * constructors differ in ownership: one stores the given lists as they are, the other fills its
 * own lists with clones of each line. clone() goes through the cloning constructor and then copies
 * the fields that constructor does not take.
 */
using System;
using System.Collections.Generic;

namespace EcoStreet
{
    /// <summary>
    /// BinaryFormatter writes the private fields by name, so renaming, removing or retyping a field
    /// changes what saved schedule and history files can be read back into.
    /// </summary>
    [Serializable]
    public class Schedule
    {
        #region Properties
        public List<Line> SepratationLines
        {
            get { return sepratationLines; }
            set { sepratationLines = value; }
        }
        
        public List<IntervalLine> IntervalLines
        {
            get { return intervalLines; }
            set { intervalLines = value; }
        }
        
        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        public bool FixedControlModeActive
        {
            get { return fixedControlModeActive; }
            set { fixedControlModeActive = value; }
        }

        public bool ForcedMidnightModeActive
        {
            get { return forcedMidnightModeActive; }
            set { forcedMidnightModeActive = value; }
        }

        public bool SwitchDim2ModeActive
        {
            get { return switchDim2ModeActive; }
            set { switchDim2ModeActive = value; }
        }

        public bool SwitchDim3ModeActive
        {
            get { return switchDim3ModeActive; }
            set { switchDim3ModeActive = value; }
        }

        public int IndexOfSelectedTypeLamp
        {
            get { return indexOfSelectedTypeLamp; }
            set { indexOfSelectedTypeLamp = value; }
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public string SaveFileName
        {
            get { return saveFileName; }
            set { saveFileName = value; }
        }

        public string StartHour
        {
            get { return startHour; }
            set { startHour = value; }
        }

        /// <summary>
        /// Constructors that do not take a lamp ID leave it at 0, which the history dialog shows as
        /// its all-lamps entry.
        /// </summary>
        public int LampId
        {
            get { return lampId; }
            set { lampId = value; }
        }

        /// <summary>
        /// The history dialog sorts by this value and uses its ToString as the date entry text;
        /// constructors that do not take it leave DateTime.MinValue.
        /// </summary>
        public DateTime SentScheduleDate
        {
            get { return sentScheduleDate; }
            set { sentScheduleDate = value; }
        }

        public int ScheduleId
        {
            get { return scheduleId; }
            set { scheduleId = value; }
        }

        public string ScheduleName
        {
            get { return scheduleName; }
            set { scheduleName = value; }
        }

        public string ScheduleDescription
        {
            get { return scheduleDescription; }
            set { scheduleDescription = value; }
        }

        public int CountryOffset
        {
            get { return countryOffset; }
            set { countryOffset = value; }
        }

        public int IndexOfCountry
        {
            get { return indexOfCountry; }
            set { indexOfCountry = value; }
        }

        public int AdaptivityBeforeMidnight
        {
            get { return adaptivityBeforeMidnight; }
            set { adaptivityBeforeMidnight = value; }
        }

        public int AdaptivityAfterMidnight
        {
            get { return adaptivityAfterMidnight; }
            set { adaptivityAfterMidnight = value; }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Initialized here so the default and cloning constructors start with empty lists; the
        /// sharing constructor replaces them with the caller's lists.
        /// </summary>
        private List<Line> sepratationLines = new List<Line>();
        private List<IntervalLine> intervalLines = new List<IntervalLine>();
        private string language;
        private bool fixedControlModeActive;
        private bool forcedMidnightModeActive;
        private bool switchDim2ModeActive;
        private bool switchDim3ModeActive;
        private int indexOfSelectedTypeLamp;
        private string fileName;
        private string saveFileName;
        private string startHour;
        private int lampId;
        private DateTime sentScheduleDate;
        private int scheduleId;
        private string scheduleName;
        private string scheduleDescription;
        private int countryOffset;
        /// <summary>
        /// The default of 27 holds after every constructor because none of them sets this field;
        /// clone copies the source's value over it.
        /// </summary>
        private int indexOfCountry = 27;
        private int adaptivityBeforeMidnight = 0;
        private int adaptivityAfterMidnight = 0;
        #endregion

        #region Constructors
        /// <summary>
        /// Sets only the two file name fields, to empty strings rather than null; the other fields
        /// keep their declared defaults.
        /// </summary>
        public Schedule()
        {
            fileName = "";
            saveFileName = "";
        }

        /// <summary>
        /// Stores the caller's line lists by reference, so later changes to those lists show in
        /// this schedule too; lampId, sentScheduleDate, scheduleId, name, description and
        /// countryOffset keep their defaults.
        /// </summary>
        public Schedule(List<Line> sepratationLines, List<IntervalLine> intervalLines, string language,
                            bool fixedControlModeActive, bool forcedMidnightModeActive,
                            bool switchDim2ModeActive, bool switchDim3ModeActive, int indexOfSelectedTypeLamp, string startHour,
                            int adaptivityBeforeMidnight, int adaptivityAfterMidnight)
        {
            this.sepratationLines = sepratationLines;
            this.intervalLines = intervalLines;
            this.language = language;
            this.fixedControlModeActive = fixedControlModeActive;
            this.forcedMidnightModeActive = forcedMidnightModeActive;
            this.switchDim2ModeActive = switchDim2ModeActive;
            this.switchDim3ModeActive = switchDim3ModeActive;
            this.indexOfSelectedTypeLamp = indexOfSelectedTypeLamp;
            this.fileName = "";
            this.saveFileName = "";
            this.startHour = startHour;
            this.adaptivityBeforeMidnight = adaptivityBeforeMidnight;
            this.adaptivityAfterMidnight = adaptivityAfterMidnight;
        }

        public Schedule(List<Line> sepratationLines, List<IntervalLine> intervalLines, string language,
                            bool fixedControlModeActive, bool forcedMidnightModeActive,
                            bool switchDim2ModeActive, bool switchDim3ModeActive, int indexOfSelectedTypeLamp,
                            string startHour, string fileName, int lampId, DateTime sentScheduleDate,
                            int adaptivityBeforeMidnight, int adaptivityAfterMidnight)
        {
            // Adds clones to the lists created at declaration, so this schedule holds its own list
            // objects; a null list argument throws NullReferenceException here.
            foreach (Line l in sepratationLines)
                this.sepratationLines.Add(l.clone());
            
            foreach (IntervalLine l in intervalLines)
                this.intervalLines.Add(l.clone());
            
            this.language = language;
            this.fixedControlModeActive = fixedControlModeActive;
            this.forcedMidnightModeActive = forcedMidnightModeActive;
            this.switchDim2ModeActive = switchDim2ModeActive;
            this.switchDim3ModeActive = switchDim3ModeActive;
            this.indexOfSelectedTypeLamp = indexOfSelectedTypeLamp;
            this.fileName = fileName;
            this.saveFileName = "";
            this.startHour = startHour;
            this.lampId = lampId;
            this.sentScheduleDate = sentScheduleDate;
            this.adaptivityBeforeMidnight = adaptivityBeforeMidnight;
            this.adaptivityAfterMidnight = adaptivityAfterMidnight;
        }
        #endregion

        /// <summary>
        /// The copy gets its own line lists holding clones of each line from the constructor;
        /// scheduleId, scheduleName, scheduleDescription, countryOffset and indexOfCountry are
        /// copied afterwards because the constructor has no parameters for them.
        /// </summary>
        public Schedule clone()
        {
            Schedule copy = new Schedule(sepratationLines, intervalLines, language, fixedControlModeActive,
                forcedMidnightModeActive, switchDim2ModeActive, switchDim3ModeActive, indexOfSelectedTypeLamp,
                startHour, fileName, lampId, sentScheduleDate, adaptivityBeforeMidnight, adaptivityAfterMidnight);
            copy.scheduleId = scheduleId;
            copy.scheduleName = scheduleName;
            copy.scheduleDescription = scheduleDescription;
            copy.countryOffset = countryOffset;
            copy.indexOfCountry = indexOfCountry;
            return copy;
        }
    }
}
