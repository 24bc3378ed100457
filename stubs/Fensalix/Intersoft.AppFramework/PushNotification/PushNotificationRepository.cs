// Stand-in for the Fensalix framework's PushNotificationRepository: written from its callers (035 registers it, and subclasses it unchanged, as the IPushNotificationRepository that PushRegistrationService sends device tokens through).
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.RestClient;

namespace Intersoft.AppFramework.PushNotification
{
    /// <summary>
    /// POSTs the device token (JSON) to RegisterActionName on the push service: the app settings'
    /// PushNotificationServiceUrl, unless the repository was given its own BaseUrl. A 2xx answer is success.
    /// </summary>
    public class PushNotificationRepository : RestRepository, IPushNotificationRepository
    {
        protected virtual string RegisterActionName
        {
            get { return "RegisterDevice"; }
        }

        protected override void InitializeRestClient()
        {
            string pushServiceUrl = string.IsNullOrEmpty(BaseUrl) && Container.Current.CanResolve<AppSettings>()
                ? Container.Current.Resolve<AppSettings>().PushNotificationServiceUrl : null;
            if (string.IsNullOrEmpty(pushServiceUrl))
            {
                base.InitializeRestClient();
                return;
            }

            IRestClient registered = Container.Current.CanResolve<IRestClient>() ? Container.Current.Resolve<IRestClient>() : ServiceProvider.GetService<IRestClient>();
            Intersoft.Fensalix.RestClient.RestClient client = new Intersoft.Fensalix.RestClient.RestClient(pushServiceUrl);
            if (registered != null)
            {
                client.Account = registered.Account;
                client.AuthenticationServiceId = registered.AuthenticationServiceId;
                client.AuthenticationUrl = registered.AuthenticationUrl;
            }
            RestClient = client;
        }

        public virtual async Task<bool> RegisterDeviceTokenAsync(UserDeviceToken deviceToken)
        {
            if (deviceToken == null || string.IsNullOrEmpty(deviceToken.Token))
                return false;

            RestRequest request = new RestRequest(RegisterActionName, HttpMethod.Post) { RequestFormat = RequestDataFormat.Json };
            request.AddBody(deviceToken);
            IRestResponse response = await ExecuteAsync(request);
            return response != null && (int)response.StatusCode >= 200 && (int)response.StatusCode < 300;
        }
    }
}
