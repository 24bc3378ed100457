// Stand-in for the Fensalix framework's AppSettings (namespace Intersoft.AppFramework, as 035's files import it): written from its callers.
using Intersoft.Fensalix;
using System;
using System.Collections.Generic;
using Intersoft.Fensalix.Mobile;

namespace Intersoft.AppFramework
{
    public class AppSettings
    {
        public AppSettings()
        {
            SynchronizationTimeOut = TimeSpan.FromSeconds(150);
            EnableDataSynchronization = true;
            LocalDatabaseName = "local.db3";
        }

        /// <summary>The base url of the app's web services; the REST repositories send their requests there.</summary>
        public string BaseAppUrl { get; set; }
        /// <summary>The web server the app belongs to; the app derives the other urls from it.</summary>
        public string WebServerUrl { get; set; }
        public string BaseImageUrl { get; set; }
        /// <summary>The app's data service (entities, synchronization).</summary>
        public string RestServiceUrl { get; set; }
        /// <summary>The identity service: login and logout (UserRepositoryBase) go there.</summary>
        public string IdentityServiceUrl { get; set; }
        /// <summary>The push service: device tokens are registered there (PushNotificationRepository).</summary>
        public string PushNotificationServiceUrl { get; set; }
        /// <summary>Where an authenticator obtains its token, when the service signs requests that way.</summary>
        public string AuthenticationUrl { get; set; }
        public string SingleSignOnAppId { get; set; }
        public bool RequiresInternetConnection { get; set; }
        public bool EnableDataSynchronization { get; set; }

        /// <summary>When the app synchronizes its data (with EnableDataSynchronization).</summary>
        public DataSynchronizationMode DataSynchronizationMode { get; set; }

        public bool EnablePushNotification { get; set; }

        /// <summary>When the device registers for push notifications (with EnablePushNotification).</summary>
        public PushRegistrationMode PushRegistrationMode { get; set; }
        public bool ShowHttpStatus { get; set; }
        public TimeSpan SynchronizationTimeOut { get; set; }
        /// <summary>File name of the app's SQLite database.</summary>
        public string LocalDatabaseName { get; set; }
        public LocalFolderKind LocalDatabaseLocation { get; set; }
        public List<Type> AutoIncrementTypes { get; set; }
    }
}
