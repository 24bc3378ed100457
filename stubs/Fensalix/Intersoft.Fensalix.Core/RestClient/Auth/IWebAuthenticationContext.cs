// Stand-in for the Fensalix framework's IWebAuthenticationContext (the account and the request an authenticator signs): written from its callers.
namespace Intersoft.Fensalix.RestClient.Auth
{
    public interface IWebAuthenticationContext
    {
        IAccount Account { get; }
        IRestRequest Request { get; }
    }
}
