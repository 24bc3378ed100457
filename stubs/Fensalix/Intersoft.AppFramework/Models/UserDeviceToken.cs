// Stand-in for the Fensalix framework's UserDeviceToken (a push token together with the user it belongs to): written from its callers.
using Intersoft.Fensalix;

namespace Intersoft.AppFramework.Models
{
    public class UserDeviceToken : DeviceToken
    {
        public string UserId { get; set; }
    }
}
