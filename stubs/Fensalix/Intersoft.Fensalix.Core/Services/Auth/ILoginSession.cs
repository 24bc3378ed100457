// Stand-in for the Fensalix framework's login session: written from its callers.
using Intersoft.Fensalix.RestClient;

namespace Intersoft.Fensalix.Services.Auth
{
    public interface ILoginSession
    {
        SessionState State { get; }
        IAccount Account { get; }
        IWebAuthenticator Authenticator { get; }
    }
}
