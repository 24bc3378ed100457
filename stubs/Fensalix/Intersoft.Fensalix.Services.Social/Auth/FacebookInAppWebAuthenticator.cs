// Stand-in for the Fensalix framework's Facebook in-app web authenticator: written from its callers.
namespace Intersoft.Fensalix.Services.Social.Auth
{
    public class FacebookInAppWebAuthenticator : InAppWebAuthenticator
    {
        protected override string AccessTokenProperty
        {
            get { return "access_token"; }
        }
    }
}
