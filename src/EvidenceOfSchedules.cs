/*
 * Serializable register of schedules together with four integer settings that have default values.
 * It can remove a schedule by its ScheduleId and report which ids from 1 to 255 are still free.
 * The list is exposed directly, so callers such as the edit dialog change it in place.
 */
using System;
using System.Collections.Generic;


using EcoStreet;


namespace EcoStreet
{
    [Serializable]
    public class EvidenceOfSchedules
    {

        /// <summary>
        /// Entries are kept in insertion order. Nothing here enforces unique ScheduleId values.
        /// </summary>
        private List<Schedule> listOfRegisteredScheduled = new List<Schedule>();
        public List<Schedule> ListOfRegisteredScheduled
        {
            get { return listOfRegisteredScheduled; }
            set { listOfRegisteredScheduled = value; }
        }

        private int minimumPowrInputForSending = 30;
        public int MinimumPowrInputForSending
        {
            get { return minimumPowrInputForSending; }
            set { minimumPowrInputForSending = value; }
        }

        private int maximumPowrInputForSuccessfulSent = 5;
        public int MaximumPowrInputForSuccessfulSent
        {
            get { return maximumPowrInputForSuccessfulSent; }
            set { maximumPowrInputForSuccessfulSent = value; }
        }

        private int pauseDurationBeforeSending = 0;
        public int PauseDurationBeforeSending
        {
            get { return pauseDurationBeforeSending; }
            set { pauseDurationBeforeSending = value; }
        }

        private int pauseDurationAfterSending = 0;
        public int PauseDurationAfterSending
        {
            get { return pauseDurationAfterSending; }
            set { pauseDurationAfterSending = value; }
        }


        public EvidenceOfSchedules() { }


        /// <summary>
        /// Removes only the first entry whose ScheduleId matches, then returns. Later duplicates
        /// stay in the list, and an id with no match leaves the list unchanged.
        /// </summary>
        public void removeScheduleFromEvidence(int scheduleID)
        {
            for (int i = 0; i < listOfRegisteredScheduled.Count; i++ )
            {
                if (listOfRegisteredScheduled[i].ScheduleId == scheduleID)
                {
                    listOfRegisteredScheduled.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Starts with every id from 1 to 255 and removes each registered id. For example, with ids
        /// 1 and 3 registered the result is 2, 4, 5 and so on, 253 values in all. Registered ids
        /// outside that range, such as 0, change nothing, because List.Remove ignores values it
        /// does not find.
        /// </summary>
        public List<int> getAvailableSchedulesIDs()
        {
            List<int> availableSchedulesIDs = new List<int>();

            for (int i = 1; i < 256; i++)
            {
                availableSchedulesIDs.Add(i);
            }

            foreach (Schedule schedule in listOfRegisteredScheduled)
            {
                availableSchedulesIDs.Remove(schedule.ScheduleId);
            }

            return availableSchedulesIDs;
        }
    }
}
