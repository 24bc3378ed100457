/*
 * Posts a change-item request as JSON to a REST service and returns the reply as a list of
 * responses. InitializeRestClient chooses the base address from the deployment mode in the
 * commerce settings. ChangeProductsWithSamePrice sends the request, and HandleErrorResponse turns
 * a non-OK reply into an exception, which the same method's catch then turns into null.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.Fensalix.RestClient;
using System;
using System.Threading;
using Intersoft.Fensalix;
using System.Threading.Tasks;
using Intersoft.AppFramework.ModelServices;
using System.Collections.Generic;
using Intersoft.AppFramework;

namespace cyleTec.ModelServices
{
    public class ChangeItemRepository : RestRepository, IChangeItemRepository
    {
        /// <summary>
        /// Resolved from the container on every read rather than stored in a field.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }


        protected override void InitializeRestClient()
        {
            var client = ServiceProvider.GetService<IActivatorService>().CreateInstance<IRestClient>();

            client.BaseUrl = "https://online-api.retailshop.example/data/ChangeItem/";
            // Only Beta replaces the default address; every other mode keeps it.
            if (CommerceAppSettings.DeploymentMode == DeploymentMode.Beta)
            {
                client.BaseUrl = "http://beta-api.retailshop.example/data/ChangeItem";
            }
            RestClient = client;
        }

        /// <summary>
        /// Returns the deserialized list only on 200 OK. Any other status, a cancellation or any
        /// exception gives null, and so does a null cts, because reading its Token throws inside
        /// the try.
        /// </summary>
        public async Task<List<ChangeItemResponse>> ChangeProductsWithSamePrice(ChangeItemRequest requestParam, CancellationTokenSource cts)
        {
            try
            {
                var request = new RestRequest("ChangeProductsWithSamePrice", HttpMethod.Post);
                request.RequestFormat = RequestDataFormat.Json;
                request.AddBody(requestParam);

                var response = await RestClient.ExecuteAsync(request, cts.Token);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var result = SimpleJson.DeserializeObject<List<ChangeItemResponse>>(response.Content);
                    return result;
                }
                else
                {
                    // The exception thrown here is caught below, so the caller sees null rather
                    // than the error.
                    HandleErrorResponse(response);
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Always throws: the recorded transport exception if there is one, otherwise a new
        /// exception whose message is the response body.
        /// </summary>
        public void HandleErrorResponse(IRestResponse response)
        {
            if (response.ErrorException != null)
            {
                throw response.ErrorException;
            }
            else
            {
                throw new Exception(response.Content);
            }
        }
    }
}
