// Stand-in for the Fensalix framework's OAuth 2 request data: written from its callers.
using System;

namespace Intersoft.Fensalix.Services.Auth
{
    public class OAuth2RequestData
    {
        public Uri AuthorizeUrl { get; set; }
        public Uri RedirectUrl { get; set; }
        public string ClientId { get; set; }
        public string Scope { get; set; }
    }
}
