// Stand-in for the Fensalix framework's in-app web (OAuth) authenticator: written from its callers.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Services.Auth;

namespace Intersoft.Fensalix.Services.Social.Auth
{
    /// <summary>
    /// The real one shows the network's login page in a web view. No web view exists here: an
    /// account given through Accounts signs in, otherwise the sign-in fails as refused by the user.
    /// Requests go out through HttpClient with the account's access token as a parameter.
    /// </summary>
    public abstract class InAppWebAuthenticator : IWebAuthenticator, IAuthenticatorInitializer
    {
        /// <summary>Accounts kept from earlier sign-ins, per authenticator type.</summary>
        public static readonly Dictionary<Type, IAccount> Accounts = new Dictionary<Type, IAccount>();

        public object RequestData { get; private set; }

        public void InitializeAuthenticator(object requestData)
        {
            RequestData = requestData;
        }

        public IAccount GetStoredAccount()
        {
            IAccount account;
            return Accounts.TryGetValue(GetType(), out account) ? account : null;
        }

        public Task<IAuthenticationResult> AuthenticateAsync(AuthenticationContext context)
        {
            IAccount account = GetStoredAccount();
            IAuthenticationResult result = account != null
                ? new AuthenticationResult(account)
                : new AuthenticationResult(new AuthenticationException("No web login is available on this host."));
            return Task.FromResult(result);
        }

        public IWebRequest CreateRequest(Uri uri, IAccount account, HttpMethod method, IDictionary<string, string> parameters = null)
        {
            var request = new HttpWebApiRequest(uri, method);
            if (parameters != null)
                foreach (var pair in parameters)
                    request.AddParameter(pair.Key, pair.Value);

            string accessToken = account != null ? account.GetProperty(AccessTokenProperty) : null;
            if (!string.IsNullOrEmpty(accessToken))
                request.AddParameter(AccessTokenProperty, accessToken);

            return request;
        }

        protected abstract string AccessTokenProperty { get; }
    }
}
