/*
 * Keeps the settings passed to Initialize and returns them from GetSettings, which gives null
 * until Initialize has run. RegisterDevice resolves a provider from the container and hands
 * registration to it.
 */
using Intersoft.Fensalix.Containers;

namespace Intersoft.Fensalix.Services.PushNotification
{
    public class PushNotificationService : IPushNotificationService
    {
        private PushNotificationSettings settings;

        private PushNotificationSettings Settings
        {
            get { return this.settings; }
            set { this.settings = value; }
        }

        /// <summary>
        /// Reads IocContainer.Current on each access instead of caching it.
        /// </summary>
        public virtual IocContainer Container
        {
            get { return IocContainer.Current; }
        }

        public virtual PushNotificationSettings GetSettings()
        {
            return Settings;
        }

        public virtual void Initialize(PushNotificationSettings settings)
        {
            Settings = settings;
        }

        public virtual void RegisterDevice()
        {
            IPushNotificationProvider provider = Container.Resolve<IPushNotificationProvider>();
            // If Resolve returns null, registration is skipped and no error is raised.
            if (provider != null)
                provider.RegisterDevice();
        }
    }
}
