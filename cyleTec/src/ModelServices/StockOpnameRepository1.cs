/*
 * Talks to a remote stock-count web API over JSON, with each method posting its argument as the
 * request body to its own endpoint under /data/StockOpname/. The read methods return the
 * deserialized response data and let exceptions reach the caller, while the write methods turn any
 * failure into false. The client base address is chosen in InitializeRestClient from the
 * deployment mode in the commerce settings. Those settings, like the others, are read from the
 * shared container on each access.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.RestClient;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace cyleTec.ModelServices
{
    #region IStockOpnameRepository1

    /// <summary>
    /// Contract that view models resolve from the container; reads take an OpnameRequest filter,
    /// and writes return true only on an HTTP OK response.
    /// </summary>
    public interface IStockOpnameRepository1 : IRestRepository, ISupportCancellation
    {
        Task<List<OpnameParameter>> GetOpnames(OpnameRequest stockOpname);
        Task<List<OpnameItemParameter>> GetOpnameItems(OpnameRequest stockOpname);
        Task<List<StockOpnameGroup>> GetOpnameGroups(OpnameRequest stockOpname);
        Task<bool> AddOpname(OpnameParameter stockOpname);
        Task<bool> UpdateOpnameItem(OpnameItemParameter stockOpname);
        Task<bool> AddOpnameItem(OpnameItemParameter stockOpname);
        Task<bool> AddOpnameGroup(OpnameParameter opnameGroup);
        Task<bool> UpdateOpname(OpnameParameter stockOpname);
        AppSettings AppSettings { get; }

        AppViewModel AppViewModel { get; }

        CommerceAppSettings CommerceAppSettings { get; }
    }

    #endregion

    #region StockOpnameRepository

    public class StockOpnameRepository1 : RestRepository, IStockOpnameRepository1
    {

        /// <summary>
        /// Resolved anew from the container on every get; nothing is cached in this class.
        /// </summary>
        public AppSettings AppSettings
        {
            get
            {
                return Container.Current.Resolve<AppSettings>();
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// Starts from the production address and replaces it only when DeploymentMode is Beta;
        /// every other mode keeps the default.
        /// </summary>
        protected override void InitializeRestClient()
        {
            IRestClient client = ServiceProvider.GetService<IActivatorService>().CreateInstance<IRestClient>();
            client.BaseUrl = @"https://api.storeplatform.example/";
            if (CommerceAppSettings.DeploymentMode == DeploymentMode.Beta)
            {
                client.BaseUrl = @"http://beta-api.storeplatform.example/";
            }
            RestClient = client;
        }

        public async Task<List<OpnameParameter>> GetOpnames(OpnameRequest stockOpname)
        {
            // Endpoints use POST even for reads, with the request object serialized as the JSON
            // body.
            var request = new RestRequest("/data/StockOpname/GetOpnames", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(stockOpname);

            // There is no status check or try block here, so an exception thrown by the call
            // reaches the caller, which LoadData in the product list handles by showing a toast.
            var response = await RestClient.ExecuteAsync<List<OpnameParameter>>(request);

            return response.Data;
        }

        public async Task<List<OpnameItemParameter>> GetOpnameItems(OpnameRequest stockOpname)
        {
            var request = new RestRequest("/data/StockOpname/GetOpnameItems", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(stockOpname);

            var response = await RestClient.ExecuteAsync<List<OpnameItemParameter>>(request);

            return response.Data;
        }

        public async Task<List<StockOpnameGroup>> GetOpnameGroups(OpnameRequest stockOpname)
        {
            var request = new RestRequest("/data/StockOpname/GetOpnameGroups", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(stockOpname);

            var response = await RestClient.ExecuteAsync<List<StockOpnameGroup>>(request);

            return response.Data;
        }

        public async Task<bool> AddOpname(OpnameParameter stockOpname)
        {
            try
            {
                var request = new RestRequest("/data/StockOpname/AddOpname", HttpMethod.Post);
                request.RequestFormat = RequestDataFormat.Json;
                request.AddBody(stockOpname);

                // The untyped ExecuteAsync is used because only the status code matters for
                // writes.
                var response = await RestClient.ExecuteAsync(request);

                // Only 200 OK counts as success; any other status code, including other 2xx codes,
                // goes down the failure path.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }

                // Any non-OK response reaches the catch: a non-null ErrorException is thrown
                // there, and if it is null, throwing null raises a NullReferenceException instead,
                // so the outcome is false either way.
                throw response.ErrorException;
            }
            catch (Exception exc)
            {
                // The exception is swallowed; callers learn only that the write failed, not why.
                return false;
            }
        }

        public async Task<bool> UpdateOpnameItem(OpnameItemParameter stockOpname)
        {
            try
            {
                // Same request-and-status pattern as AddOpname, sending an item instead of a
                // session.
                var request = new RestRequest("/data/StockOpname/UpdateOpnameItem", HttpMethod.Post);
                request.RequestFormat = RequestDataFormat.Json;
                request.AddBody(stockOpname);

                var response = await RestClient.ExecuteAsync(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
                throw response.ErrorException;
            }
            catch (Exception exc)
            {
                return false;
            }
        }

        public async Task<bool> AddOpnameItem(OpnameItemParameter stockOpname)
        {
            try
            {
                // Posts a new counted item; success and failure are handled exactly as in
                // AddOpname.
                var request = new RestRequest("/data/StockOpname/AddOpnameItem", HttpMethod.Post);
                request.RequestFormat = RequestDataFormat.Json;
                request.AddBody(stockOpname);

                var response = await RestClient.ExecuteAsync(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }

                throw response.ErrorException;
            }
            catch (Exception exc)
            {
                return false;
            }
        }


        public async Task<bool> AddOpnameGroup(OpnameParameter opnameGroup)
        {
            try
            {
                // Sends an OpnameParameter, not a group object, as the body for creating a group.
                var request = new RestRequest("/data/StockOpname/AddOpnameGroup", HttpMethod.Post);
                request.RequestFormat = RequestDataFormat.Json;
                request.AddBody(opnameGroup);

                var response = await RestClient.ExecuteAsync(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }

                throw response.ErrorException;
            }
            catch (Exception exc)
            {
                return false;
            }
        }


        public async Task<bool> UpdateOpname(OpnameParameter stockOpname)
        {
            try
            {
                // The product list calls this on submit with status and submit date already
                // changed, and a false result makes that caller roll them back.
                var request = new RestRequest("/data/StockOpname/UpdateOpname", HttpMethod.Post);
                request.RequestFormat = RequestDataFormat.Json;
                request.AddBody(stockOpname);

                var response = await RestClient.ExecuteAsync(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }

                throw response.ErrorException;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
    }

    #endregion
}
