/*
 * Describes when an outlet or store operates: per-day operating hours with time ranges, plus a
 * list of blackout dates. The constructors start every list empty, so code can add entries at once
 * without null checks unless a caller replaces a list with null.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class OperationalSchedule
    {
        public OperationalSchedule()
        {
            BlackoutDates = new List<BlackoutDateModel>();
            OperatingHours = new List<OperatingHourModel>();
        }
        public List<OperatingHourModel> OperatingHours { get; set; }
        public List<BlackoutDateModel> BlackoutDates { get; set; }
    }

    public class OperatingHourModel : Intersoft.AppFramework.Models.ModelBase
    {
        public OperatingHourModel()
        {
            OperatingHours = new List<TimeRange>();
        }
        public bool IsAllDay { get; set; }
        public int Day { get; set; }
        public string DayDesc { get; set; }
        public List<TimeRange> OperatingHours { get; set; }
        public string Status { get; set; }
    }

    /// <summary>
    /// Holds both DateTime and string forms of the start and end; nothing in this class keeps the
    /// two in step.
    /// </summary>
    public class BlackoutDateModel : Intersoft.AppFramework.Models.ModelBase
    {
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }

        public string Reason { get; set; }

        public string Start { get; set; }
        public string End { get; set; }
    }
}
