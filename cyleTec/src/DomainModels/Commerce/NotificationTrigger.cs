/*
 * When a notification is sent: in real time, every N hours, at register closing, or at end of day.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct NotificationTrigger
    {
        public const string RealTime = "real_time";
        public const string EveryNHour = "every_n_hour";
        public const string RegisterClosing = "register_closing";
        public const string EndofDay = "end_of_day";
    }
}
