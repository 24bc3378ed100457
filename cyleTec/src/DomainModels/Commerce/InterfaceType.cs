/*
 * How a peripheral connects; Integrated and BuiltIn are separate values, "integrated" and
 * "built_in", so one cannot stand in for the other.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct InterfaceType
    {
        public const string Bluetooth = "bluetooth";
        public const string Ethernet = "ethernet";
        public const string Usb = "usb";
        public const string Serial = "serial";
        public const string Integrated = "integrated";
        public const string BuiltIn = "built_in";
    }
}
