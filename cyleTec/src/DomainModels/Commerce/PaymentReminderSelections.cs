/*
 * Reminder delays as hh:mm:ss text; the three values equal PickupInterval's Min15, Min30 and
 * Min60.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PaymentReminderSelections
    {
        public const string FifteenMins = "00:15:00";
        public const string ThirtyMins = "00:30:00";
        public const string SixtyMins = "01:00:00";
    }
}
