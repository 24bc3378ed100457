/*
 * Calls the app's own backend at the base URL from AppSettings to log a register version, check
 * reachability and send an order payload. Each method builds a request on a path under that base
 * and returns the response's typed Data. Ping makes its own cancellation with an eight-second
 * timeout, while the other two use the caller's source. SendOrderDTO turns two known error bodies
 * into a response that carries a readable Exception text.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.RestClient;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Models;

namespace cyleTec.ModelServices
{
    public class ConnectionRestRepository : RestRepository, IConnectionRestRepository
    {
        public AppSettings AppSettings
        {
            get { return Container.Current.Resolve<AppSettings>(); }
        }

        protected override void InitializeRestClient()
        {
            IRestClient client = ServiceProvider.GetService<IActivatorService>().CreateInstance<IRestClient>();

            client.BaseUrl = AppSettings.BaseAppUrl;

            RestClient = client;
        }

        public async Task<bool> LogRegisterVersion(LoggerData parameter, CancellationTokenSource cts)
        {
            var request = new RestRequest("/data/cyleTecData/LogRegisterVersion", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var result = await RestClient.ExecuteAsync<bool>(request, cts.Token);
            return result.Data;
        }

        public async Task<bool> Ping()
        {
            // Ping owns this source; the timeout callback below cancels it after eight seconds,
            // which aborts the pending request.
            var cts = new CancellationTokenSource();
            var status = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((state) =>
            {
                cts.Cancel();
            }, TimeSpan.FromSeconds(8), cts);

            var request = new RestRequest("/data/Connection/Ping", HttpMethod.Get);
            var response = await RestClient.ExecuteAsync<bool>(request, cts.Token);

            // Releases the timeout handle once the request has returned.
            status.Dispose();
            return response.Data;

        }

        public async Task<SendDTOResponse> SendOrderDTO(StringParameter parameter, CancellationTokenSource cts)
        {
            var request = new RestRequest("/data/cyleTecData/SendOrderDTO", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await RestClient.ExecuteAsync<SendDTOResponse>(request, cts.Token);
            // Applies when nothing could be deserialized but the body contains the marker. A
            // response object is created so the caller can read the reason. For example, a body
            // containing "UserDeleted" gives Exception "User Deleted".
            if (response.Data == null && !string.IsNullOrEmpty(response.Content) && response.Content.Contains("UserDeleted"))
            {
                response.Data = new SendDTOResponse();
                response.Data.Exception = "User Deleted";
            }
            // Runs after the first rule, which has already set Data when it matched, so a body
            // with both markers keeps "User Deleted".
            if (response.Data == null && !string.IsNullOrEmpty(response.Content) && response.Content.Contains("UserInactive"))
            {
                response.Data = new SendDTOResponse();
                response.Data.Exception = "User Deactivated";
            }
            return response.Data;
        }
    }
}
