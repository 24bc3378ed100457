// Stand-in for the Fensalix framework's login session state: written from its callers.
namespace Intersoft.Fensalix.Services.Auth
{
    public enum SessionState
    {
        NotLoggedIn,
        LoggedIn
    }
}
