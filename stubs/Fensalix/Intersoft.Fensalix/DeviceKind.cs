// Stand-in for the Fensalix framework's DeviceKind: written from its callers.
namespace Intersoft.Fensalix
{
    public enum DeviceKind
    {
        Phone,
        Tablet,
        Desktop
    }
}
