/*
 * Holds when and where an availability preset applies: day numbers, time ranges, sales channel ids
 * and outlet Guids; each list is null until set.
 */
using Intersoft.AppFramework.Models;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class AvailabilityPresetPropertyModel : ModelBase
    {
        public System.Collections.Generic.List<int> AppliedDays { get; set; }
        public List<TimeRange> AppliedHours { get; set; }
        public List<string> SalesChannelIds { get; set; }
        public List<System.Guid> Outlets { get; set; }
    }
}
