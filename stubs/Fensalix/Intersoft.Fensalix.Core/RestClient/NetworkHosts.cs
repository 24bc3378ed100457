// Stand-in for the device's name resolution (what Android's resolver and hosts file do for the framework's HTTP clients):
// a request to an origin listed here goes to the URL it maps to. The host program fills it from its hosts setting
// (host/hosts), so the app's own URLs stay as its settings have them and reach the cloud stand-in on this machine.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.RestClient
{
    public static class NetworkHosts
    {
        private static readonly Dictionary<string, Uri> map = new Dictionary<string, Uri>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Sends requests for <paramref name="origin"/> (scheme://host[:port]) to <paramref name="target"/>.</summary>
        public static void Add(string origin, string target)
        {
            lock (map)
                map[new Uri(origin).GetLeftPart(UriPartial.Authority)] = new Uri(target);
        }

        public static Uri Resolve(Uri uri)
        {
            if (uri == null || !uri.IsAbsoluteUri)
                return uri;
            Uri target;
            lock (map)
                if (!map.TryGetValue(uri.GetLeftPart(UriPartial.Authority), out target))
                    return uri;
            var builder = new UriBuilder(uri) { Scheme = target.Scheme, Host = target.Host, Port = target.Port };
            return builder.Uri;
        }

        /// <summary>The HTTP client's handler: resolves each request's address through the map.</summary>
        public static HttpMessageHandler CreateHandler()
        {
            return new ResolvingHandler();
        }

        private class ResolvingHandler : DelegatingHandler
        {
            public ResolvingHandler() : base(new HttpClientHandler())
            {
            }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                request.RequestUri = Resolve(request.RequestUri);
                return base.SendAsync(request, cancellationToken);
            }
        }
    }
}
