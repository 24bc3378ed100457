// Stand-in for the Fensalix framework's fetch notification delegate: written from its callers.
using System;
using Intersoft.Fensalix.RestClient;

namespace Intersoft.Fensalix.Services.Social
{
    /// <summary>Told when a social network request is sent and when its response came back.</summary>
    public class FetchDelegate
    {
        public Action<IWebRequest> OnFetching { get; set; }
        public Action<IRestResponse> OnFetchCompleted { get; set; }

        public virtual void Fetching(IWebRequest request)
        {
            if (OnFetching != null)
                OnFetching(request);
        }

        public virtual void FetchCompleted(IRestResponse response)
        {
            if (OnFetchCompleted != null)
                OnFetchCompleted(response);
        }
    }
}
