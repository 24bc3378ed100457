// Stand-in for the Fensalix framework's device description: written from its callers.
namespace Intersoft.Fensalix
{
    public class DeviceInfo
    {
        public DeviceKind Kind { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
        public string Manufacturer { get; set; }
    }
}
