using System;
using System.Threading.Tasks;
using cyleTec.DomainModels.CommerceSystem;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.RestClient;

namespace cyleTec.DomainModels
{
    /// <summary>
    /// RestRepository for Store merchant or store application
    /// </summary>
    public class StoreMerchantRestRepository : RestRepository, IStoreMerchantRestRepository
    {
        /// <summary>
        /// initiating store merchant repository instance
        /// </summary>
        public StoreMerchantRestRepository()
        {
            // Every request path below is resolved relative to this base, so the trailing slash
            // must stay for paths like "GetStoreMerchantSettings" to land under StoreMerchant.
            this.BaseUrl = Container.Current.Resolve<AppSettings>().BaseAppUrl + "/data/StoreMerchant/";
        }

        /// <summary>
        /// Fetches the store's merchant settings; any status other than 200 rethrows the exception
        /// captured by the REST client, or one carrying the HTTP status, rather than returning null.
        /// </summary>
        public async Task<StoreMerchantSetting> GetStoreMerchantSettings()
        {
            var request = new RestRequest("GetStoreMerchantSettings", HttpMethod.Get);
            var response = await ExecuteAsync<StoreMerchantSetting>(request);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            throw response.ErrorException ?? new Exception("Request failed with status " + response.StatusCode);
        }

        /// <summary>
        /// Posts the settings as a JSON body and returns true only on 200; every other status
        /// throws.
        /// </summary>
        public async Task<bool> UpdateMerchantSettings(StoreMerchantSetting storeMerchantSetting)
        {
            var request = new RestRequest("UpdateMerchantSettings", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(storeMerchantSetting);
            var response = await ExecuteAsync(request);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return true;
            }
            throw response.ErrorException ?? new Exception("Request failed with status " + response.StatusCode);
        }
    }
}
