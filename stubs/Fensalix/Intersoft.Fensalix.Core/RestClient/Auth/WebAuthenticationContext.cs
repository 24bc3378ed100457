// Stand-in for the Fensalix framework's web authentication context: written from its callers.
namespace Intersoft.Fensalix.RestClient.Auth
{
    public class WebAuthenticationContext : IWebAuthenticationContext
    {
        public WebAuthenticationContext(IAccount account, IRestRequest request)
        {
            Account = account;
            Request = request;
        }

        public IAccount Account { get; private set; }
        public IRestRequest Request { get; private set; }
    }
}
