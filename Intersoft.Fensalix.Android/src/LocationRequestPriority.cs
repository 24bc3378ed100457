/*
 * Integer codes for location request priorities, kept as named constants on one class.
 */
namespace Intersoft.Fensalix.Android
{
    public class LocationRequestPriority
    {
        public const int BalancedPowerAccuracy = 102;
        public const int HighAccuracy = 100;
        public const int LowPower = 104;
        public const int NoPower = 105;
    }
}
