// Stand-in for the Fensalix framework's UserRepositoryBase<TUser> (the login/logout calls of the web API): written from its callers.
using System.Net;
using System.Threading.Tasks;
using Intersoft.AppFramework.Identity;
using Intersoft.Fensalix;
using Intersoft.Fensalix.RestClient;

namespace Intersoft.AppFramework.ModelServices.Authentication
{
    /// <summary>
    /// POSTs the request the subclass builds to LoginActionName / LogoutActionName on the repository's
    /// client; a 2xx answer is success (On...Completed), anything else goes to OnErrorResponse (which the
    /// app overrides to throw its own error) and answers false.
    /// </summary>
    public abstract class UserRepositoryBase<TUser> : RestRepository, IUserRepository where TUser : class, IUser
    {
        protected virtual string LoginActionName
        {
            get { return "Login"; }
        }

        protected virtual string LogoutActionName
        {
            get { return "Logout"; }
        }

        protected virtual string RegisterActionName
        {
            get { return "Register"; }
        }

        /// <summary>
        /// The login repository talks to the identity service: a client for the app settings' IdentityServiceUrl
        /// (unless the repository was given its own BaseUrl), carrying the registered client's type resolver and
        /// signing settings; without an IdentityServiceUrl it uses the repository's usual client.
        /// </summary>
        protected override void InitializeRestClient()
        {
            string identityServiceUrl = string.IsNullOrEmpty(BaseUrl) && Container.Current.CanResolve<AppSettings>()
                ? Container.Current.Resolve<AppSettings>().IdentityServiceUrl : null;
            if (string.IsNullOrEmpty(identityServiceUrl))
            {
                base.InitializeRestClient();
                return;
            }

            IRestClient registered = Container.Current.CanResolve<IRestClient>() ? Container.Current.Resolve<IRestClient>() : ServiceProvider.GetService<IRestClient>();
            Intersoft.Fensalix.RestClient.RestClient client = new Intersoft.Fensalix.RestClient.RestClient(identityServiceUrl);
            if (registered != null)
            {
                client.TypeResolver = registered.TypeResolver;
                client.Account = registered.Account;
                client.AuthenticationServiceId = registered.AuthenticationServiceId;
                client.AuthenticationUrl = registered.AuthenticationUrl;
            }
            RestClient = client;
        }

        protected abstract IRestRequest InitializeLoginAsyncRequest(IAccount account);

        protected abstract IRestRequest InitializeLogoutAsyncRequest(IAccount account);

        public async Task<bool> LoginAsync(IAccount account)
        {
            IRestResponse response = await ExecuteAsync(InitializeLoginAsyncRequest(account));
            if (!IsSuccess(response))
            {
                OnErrorResponse(response);
                return false;
            }
            return OnLoginAsyncCompleted(response);
        }

        public async Task<bool> LogoutAsync(IAccount account)
        {
            IRestResponse response = await ExecuteAsync(InitializeLogoutAsyncRequest(account));
            if (!IsSuccess(response))
            {
                OnErrorResponse(response);
                return false;
            }
            return true;
        }

        protected virtual void OnErrorResponse(IRestResponse response)
        {
        }

        protected virtual bool OnLoginAsyncCompleted(IRestResponse response)
        {
            return IsSuccess(response);
        }

        protected virtual bool OnRegistrationAsyncCompleted(IRestResponse response)
        {
            return IsSuccess(response);
        }

        private static bool IsSuccess(IRestResponse response)
        {
            return response != null && (int)response.StatusCode >= 200 && (int)response.StatusCode < 300;
        }
    }
}
