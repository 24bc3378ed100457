// Stand-in for the Fensalix framework's OAuth 1 request data: written from its callers.
using System;

namespace Intersoft.Fensalix.Services.Auth
{
    public class OAuth1RequestData
    {
        public Uri RequestTokenUrl { get; set; }
        public Uri AuthorizationUrl { get; set; }
        public Uri AccessTokenUrl { get; set; }
        public Uri CallbackUrl { get; set; }
        public string ConsumerKey { get; set; }
        public string ConsumerSecret { get; set; }
        public string Token { get; set; }
        public string TokenSecret { get; set; }
    }
}
