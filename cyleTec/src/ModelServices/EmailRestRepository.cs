/*
 * Sends an order receipt as JSON to the public API of the web app whose address comes from the
 * commerce server settings. InitializeRestClient sets that base URL. SendEmailReceipt posts the
 * model and awaits the reply without reading it.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.Fensalix.RestClient;
using System;
using Intersoft.Fensalix;
using System.Threading.Tasks;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework;


namespace cyleTec.ModelServices
{
    public class EmailRestRepository : RestRepository, IEmailRestRepository
    {
        
        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        protected override void InitializeRestClient()
        {
            var client = ServiceProvider.GetService<IActivatorService>().CreateInstance<IRestClient>();

            // Every link in this settings chain must be non-null when the client is built.
            client.BaseUrl = CommerceAppSettings.GeneralSettings.ServerSettings.WebAppUrl;
            RestClient = client;
        }
    
        public async Task  SendEmailReceipt(OrderReceiptModel orderReceiptModel)
        {

            var request = new RestRequest("/data/PublicApi/SendElectronicReceipt", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(orderReceiptModel);

            // The bool result is discarded; the task completes once the call returns.
            var response = await ExecuteAsync<bool>(request);
        }


    }
}
