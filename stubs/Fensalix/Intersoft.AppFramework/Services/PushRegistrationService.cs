// Stand-in for the Fensalix framework's PushRegistrationService (namespace Intersoft.AppFramework, as 035 names it): written from its callers.
using System;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.PushNotification;
using Intersoft.Fensalix;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Keeps the device's push token on the device (one settings file: token, system, user, whether the push service
    /// has it) and registers it for the signed-in user through the registered IPushNotificationRepository. The app may
    /// register a Func&lt;UserDeviceToken, UserDeviceToken&gt; in Container.Current that turns the token into its own
    /// kind (035: CommerceDeviceToken with the device name and register); that is what gets sent.
    /// </summary>
    public class PushRegistrationService : IPushRegistrationService
    {
        private const string FileName = "PushRegistration.settings";
        private readonly SettingsFileStorage _storage = new SettingsFileStorage();

        public class SavedDeviceToken
        {
            public string Token { get; set; }
            public OSKind OperatingSystem { get; set; }
            public string UserId { get; set; }
            public bool Registered { get; set; }
        }

        protected virtual async Task<SavedDeviceToken> LoadAsync()
        {
            if (!_storage.IsFileExisted(FileName))
                return null;
            string text = await _storage.ReadTextFileAsync(FileName);
            return string.IsNullOrEmpty(text) ? null : SimpleJson.DeserializeObject<SavedDeviceToken>(text);
        }

        public async Task<DeviceToken> GetSavedDeviceTokenAsync()
        {
            SavedDeviceToken saved = await LoadAsync();
            if (saved == null)
                return null;
            return new UserDeviceToken { Token = saved.Token, OperatingSystem = saved.OperatingSystem, UserId = saved.UserId };
        }

        /// <summary>True when the token is new, differs from the saved one, or the push service does not have it yet.</summary>
        public async Task<bool> ShouldRegisterDeviceTokenAsync(DeviceToken deviceToken)
        {
            if (deviceToken == null || string.IsNullOrEmpty(deviceToken.Token))
                return false;
            SavedDeviceToken saved = await LoadAsync();
            return saved == null || saved.Token != deviceToken.Token || !saved.Registered;
        }

        public Task SaveDeviceTokenAsync(DeviceToken deviceToken, IUser user, bool registered = true)
        {
            SavedDeviceToken saved = new SavedDeviceToken
            {
                Token = deviceToken != null ? deviceToken.Token : null,
                OperatingSystem = deviceToken != null ? deviceToken.OperatingSystem : OSKind.Unknown,
                UserId = user != null ? user.Id : null,
                Registered = registered
            };
            return _storage.WriteTextFileAsync(SimpleJson.SerializeObject(saved), FileName);
        }

        /// <summary>Sends the token with the user's id; once the push service accepted it, it is saved as registered.</summary>
        public async Task RegisterDeviceTokenAsync(DeviceToken deviceToken, IUser user)
        {
            if (deviceToken == null || string.IsNullOrEmpty(deviceToken.Token))
                return;
            if (!Container.Current.CanResolve<IPushNotificationRepository>())
                throw new InvalidOperationException("No IPushNotificationRepository is registered.");

            UserDeviceToken userDeviceToken = new UserDeviceToken
            {
                Token = deviceToken.Token,
                OperatingSystem = deviceToken.OperatingSystem,
                UserId = user != null ? user.Id : null
            };
            if (Container.Current.CanResolve<Func<UserDeviceToken, UserDeviceToken>>())
                userDeviceToken = Container.Current.Resolve<Func<UserDeviceToken, UserDeviceToken>>()(userDeviceToken) ?? userDeviceToken;

            if (await Container.Current.Resolve<IPushNotificationRepository>().RegisterDeviceTokenAsync(userDeviceToken))
                await SaveDeviceTokenAsync(deviceToken, user, true);
        }
    }
}
