// Stand-in for the Fensalix framework's IPushRegistrationService (namespace Intersoft.AppFramework, as 035 names it): written from its callers.
using System.Threading.Tasks;
using Intersoft.Fensalix;

namespace Intersoft.AppFramework
{
    public interface IPushRegistrationService
    {
        Task<DeviceToken> GetSavedDeviceTokenAsync();
        Task<bool> ShouldRegisterDeviceTokenAsync(DeviceToken deviceToken);
        Task SaveDeviceTokenAsync(DeviceToken deviceToken, IUser user, bool registered = true);
        Task RegisterDeviceTokenAsync(DeviceToken deviceToken, IUser user);
    }
}
