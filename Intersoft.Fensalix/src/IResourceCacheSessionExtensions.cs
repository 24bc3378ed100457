/*
 * Converts an IResourceCacheSession to the concrete session; any other implementation throws
 * InvalidCastException.
 */
namespace Intersoft.Fensalix
{
    public static class IResourceCacheSessionExtensions
	{
        public static ResourceCacheSession ToSession(this IResourceCacheSession session)
		{
            return (ResourceCacheSession)session;
		}
	}
}
