// Stand-in for the Fensalix framework's authenticator that signs web requests: written from its callers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.RestClient
{
    public interface IWebAuthenticator : IAuthenticator
    {
        /// <summary>A request to the uri on behalf of the account, carrying the given parameters.</summary>
        IWebRequest CreateRequest(Uri uri, IAccount account, HttpMethod method, IDictionary<string, string> parameters = null);
    }
}
