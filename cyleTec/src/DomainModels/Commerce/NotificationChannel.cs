/*
 * Channels a notification covers; PointOfSale and Online share "pos" and "web" with OrderChannel.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct NotificationChannel
    {
        public const string All = "all";
        public const string PointOfSale = "pos";
        public const string Online = "web";
        public const string Mobile = "mobile";
    }
}
