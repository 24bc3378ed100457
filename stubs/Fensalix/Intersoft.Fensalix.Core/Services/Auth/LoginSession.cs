// Stand-in for the Fensalix framework's login session: written from its callers.
using Intersoft.Fensalix.RestClient;

namespace Intersoft.Fensalix.Services.Auth
{
    /// <summary>Logged in when it holds an account; a new session with none is logged out.</summary>
    public class LoginSession : ILoginSession
    {
        public LoginSession()
        {
        }

        public LoginSession(IAccount account, IWebAuthenticator authenticator)
        {
            Account = account;
            Authenticator = authenticator;
        }

        public IAccount Account { get; private set; }
        public IWebAuthenticator Authenticator { get; private set; }

        public SessionState State
        {
            get { return Account != null ? SessionState.LoggedIn : SessionState.NotLoggedIn; }
        }
    }
}
