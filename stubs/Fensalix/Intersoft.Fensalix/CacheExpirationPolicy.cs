// Stand-in for the Fensalix framework's CacheExpirationPolicy: written from its callers.
namespace Intersoft.Fensalix
{
    public enum CacheExpirationPolicy
    {
        None,
        Explicit,
        InheritedByResource
    }
}
