/*
 * Reports a load's percent done and byte counts; only this assembly sets these values.
 */
namespace Intersoft.Fensalix
{
    public class ResourceLoaderProgress : IResourceLoaderProgress
    {
        public int PercentCompleted { get; internal set; }
        public long BytesReceived { get; internal set; }
        public long TotalBytes { get; internal set; }
    }
}
