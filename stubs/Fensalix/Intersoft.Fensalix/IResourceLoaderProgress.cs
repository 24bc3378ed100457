// Stand-in for the Fensalix framework's IResourceLoaderProgress: written from its callers.
namespace Intersoft.Fensalix
{
    public interface IResourceLoaderProgress
    {
        int PercentCompleted { get; }
        long BytesReceived { get; }
        long TotalBytes { get; }
    }
}
