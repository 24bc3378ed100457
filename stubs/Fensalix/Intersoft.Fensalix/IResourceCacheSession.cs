// Stand-in for the Fensalix framework's IResourceCacheSession: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    public interface IResourceCacheSession
    {
        string PersistenceId { get; }
        Guid SessionId { get; }
        IResourceCacheSettings Settings { get; }
    }
}
