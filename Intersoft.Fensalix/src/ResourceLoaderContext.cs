/*
 * Carries the URL, caller data, cancellation source and optional headers for one resource load;
 * only Headers can be set outside this assembly.
 */
using System.Collections.Generic;
using System.Threading;

namespace Intersoft.Fensalix
{
    public class ResourceLoaderContext : IResourceLoaderContext
    {
        public ResourceLoaderContext() { }

        public ResourceLoaderContext(string url, object userData, CancellationTokenSource cancellationToken)
        {
            Url = url;
            CancellationToken = cancellationToken;
            UserData = userData;
        }

        public string Url { get; internal set; }
        /// <summary>
        /// Holds the source itself, so holders can also call Cancel.
        /// </summary>
        public CancellationTokenSource CancellationToken { get; internal set; }
        public object UserData { get; internal set; }
        public IDictionary<string, string> Headers { get; set; }
    }
}
