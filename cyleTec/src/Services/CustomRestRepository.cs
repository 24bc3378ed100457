/*
 * Repository on RestRepository that turns a failed REST response into an exception.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.RestClient;
using System;

namespace cyleTec.Services
{
    public class CustomRestRepository : RestRepository
    {
        /// <summary>
        /// Never returns normally. It throws the response's own ErrorException when there is one.
        /// Otherwise it throws a plain Exception whose message is the response body.
        /// </summary>
        public void HandleErrorResponse(IRestResponse response)
        {
            if (response.ErrorException != null)
                throw response.ErrorException;

            throw new Exception(response.Content);
        }
    }
}
