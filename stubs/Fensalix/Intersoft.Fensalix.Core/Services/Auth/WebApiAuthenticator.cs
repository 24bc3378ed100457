// Stand-in for the Fensalix framework's WebApiAuthenticator (authenticates an account against the app's web API and signs its requests): written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.RestClient.Auth;

namespace Intersoft.Fensalix.Services.Auth
{
    public class WebApiAuthenticator : IWebAuthenticator
    {
        /// <summary>The device's account store (the framework's start registers it): it keeps the account of each authenticator type.</summary>
        private static IAccountStoreService AccountStore
        {
            get { return ServiceProvider.GetService<IAccountStoreService>(); }
        }

        /// <summary>Whether the authenticated account is kept (in the account store) for the next start.</summary>
        public virtual bool SaveToAccountStore
        {
            get { return true; }
        }

        /// <summary>The key the app signs its credentials with (none by default).</summary>
        public virtual byte[] HashKey
        {
            get { return null; }
        }

        /// <summary>The token that identifies the account to the web API; the user name by default.</summary>
        public virtual string GetAuthorizationToken(IWebAuthenticationContext authenticationContext)
        {
            return authenticationContext.Account != null ? authenticationContext.Account.Username : null;
        }

        /// <summary>Adds the authorization to a request sent for the account.</summary>
        public virtual void Authenticate(IRestRequest request, IAccount account)
        {
            string token = GetAuthorizationToken(new WebAuthenticationContext(account, request));
            if (!string.IsNullOrEmpty(token))
                request.AddHeader("Authorization", token);
        }

        protected virtual IAuthenticationResult OnAuthenticated(IAccount account)
        {
            if (SaveToAccountStore && AccountStore != null)
                AccountStore.Save(account, GetType().FullName);
            return new AuthenticationResult(account);
        }

        public IAccount GetStoredAccount()
        {
            return AccountStore != null ? AccountStore.FindAccountsForService(GetType().FullName).FirstOrDefault() : null;
        }

        /// <summary>Authenticates the account given as the context's owner (else the stored one).</summary>
        public Task<IAuthenticationResult> AuthenticateAsync(AuthenticationContext context)
        {
            IAccount account = (context != null ? context.Owner as IAccount : null) ?? GetStoredAccount();
            if (account == null)
                return Task.FromResult<IAuthenticationResult>(new AuthenticationResult(new AuthenticationException("No account to authenticate.")));
            return Task.FromResult(OnAuthenticated(account));
        }

        public IWebRequest CreateRequest(Uri uri, IAccount account, HttpMethod method, IDictionary<string, string> parameters = null)
        {
            HttpWebApiRequest request = new HttpWebApiRequest(uri, method);
            if (parameters != null)
                foreach (KeyValuePair<string, string> parameter in parameters)
                    request.AddParameter(parameter.Key, parameter.Value);
            return request;
        }
    }
}
