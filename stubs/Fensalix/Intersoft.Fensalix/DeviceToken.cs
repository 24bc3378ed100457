// Stand-in for the Fensalix framework's push device token: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>The token a push service handed to this device, and the device's system.</summary>
    public class DeviceToken
    {
        public string Token { get; set; }
        public OSKind OperatingSystem { get; set; }
    }
}
