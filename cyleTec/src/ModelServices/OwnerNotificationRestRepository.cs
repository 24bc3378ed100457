/*
 * Marks owner notifications as seen by posting their Guid ids as a JSON array to the backend at
 * the AppSettings base URL. InitializeRestClient sets that address. MarkNotificationAsSeen sends
 * the list and awaits the call without using the response.
 */
using System;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.RestClient;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Models;
using System.Collections.Generic;

namespace cyleTec.ModelServices
{
    public class OwnerNotificationRestRepository : RestRepository, IOwnerNotificationRestRepository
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


        /// <summary>
        /// Nothing checks the list here, so an empty list still sends a request.
        /// </summary>
        public async Task MarkNotificationAsSeen(List<Guid> ids)
        {
            var request = new RestRequest("/api/OwnerNotification", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(ids);

            var res = await ExecuteAsync(request);
        }
    }
}
