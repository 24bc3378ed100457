// Stand-in for the Fensalix framework's Twitter in-app web authenticator: written from its callers.
namespace Intersoft.Fensalix.Services.Social.Auth
{
    public class TwitterInAppWebAuthenticator : InAppWebAuthenticator
    {
        protected override string AccessTokenProperty
        {
            get { return "oauth_token"; }
        }
    }
}
