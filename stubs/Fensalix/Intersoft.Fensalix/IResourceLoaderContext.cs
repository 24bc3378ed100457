// Stand-in for the Fensalix framework's IResourceLoaderContext: written from its callers.
using System.Collections.Generic;
using System.Threading;

namespace Intersoft.Fensalix
{
    public interface IResourceLoaderContext
    {
        string Url { get; }
        CancellationTokenSource CancellationToken { get; }
        object UserData { get; }
        IDictionary<string, string> Headers { get; set; }
    }
}
