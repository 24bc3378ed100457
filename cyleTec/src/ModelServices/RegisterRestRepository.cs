/*
 * Fetches registers from a REST service through two GET actions, one for a single register by id
 * and one for all registers of an outlet. Each adds its id as a request parameter, awaits
 * ExecuteAsync and returns the deserialized Data only when the status is exactly 200 OK.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.RestClient;

namespace cyleTec.ModelServices
{
    public class RegisterRestRepository : RestRepository, IRegisterRestRepository
    {
        /// <summary>
        /// Any status other than 200 is treated as failure, including other success codes such as
        /// 204.
        /// </summary>
        public async Task<Register> GetRegister(Guid id)
        {
            RestRequest request = new RestRequest("GetRegister", HttpMethod.Get);
            request.AddParameter("id", id);
            IRestResponse<Register> response = await ExecuteAsync<Register>(request);
            // A non-OK response throws ErrorException, or an exception carrying the HTTP status
            // when no transport exception is attached.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw response.ErrorException ?? new Exception("Request failed with status " + response.StatusCode);
            else
                return response.Data;
        }

        /// <summary>
        /// Uses the same status rule as GetRegister, so a 200 response with an empty list returns
        /// that list instead of throwing.
        /// </summary>
        public async Task<List<Register>> GetRegisterInOutlet(Guid outletId)
        {
            RestRequest request = new RestRequest("GetRegisterInOutlet", HttpMethod.Get);
            request.AddParameter("outletId", outletId);
            IRestResponse<List<Register>> response = await ExecuteAsync<List<Register>>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw response.ErrorException ?? new Exception("Request failed with status " + response.StatusCode);
            else
                return response.Data;
        }
    }
}
