/*
 * Holds store-wide business switches for costing, cut-day offset, blackouts and custom operating
 * hours, with the schedule itself in an OperationalSchedule object.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class BusinessSettingModel
    {
        public bool EnableCosting { get; set; }

        public string CostingTrackingMethod { get; set; }

        public int CutDayOffset { get; set; }

        public bool EnableBlackOut { get; set; }

        public bool EnableCustomOperatingHour { get; set; }

        public OperationalSchedule OperationSchedule { get; set; }
    }
}
