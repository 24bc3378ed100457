// Stand-in for the Fensalix framework's BasicWebApiAuthenticator: written from its callers. Signs each request with HTTP Basic authorization carrying the authorization token.
using System;
using System.Text;
using Intersoft.Fensalix.Services.Auth;

namespace Intersoft.Fensalix.RestClient.Auth
{
    public class BasicWebApiAuthenticator : WebApiAuthenticator
    {
        /// <summary>Adds "Authorization: Basic base64(token)" to the request.</summary>
        public override void Authenticate(IRestRequest request, IAccount account)
        {
            string token = GetAuthorizationToken(new WebAuthenticationContext(account, request));
            if (!string.IsNullOrEmpty(token))
                request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(token)));
        }
    }
}
