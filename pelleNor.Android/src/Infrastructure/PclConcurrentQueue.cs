// AppInitializer registers PclConcurrentQueue for 035's IPclConcurrentQueue.
using System.Collections.Concurrent;
using System.Collections.Generic;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services;
using cyleTec.Infrastructure;

namespace pelleNor.Android.Infrastructure
{
    /// <summary>
    /// A thread-safe first-in first-out queue of file batches; InitializeQueue starts it empty.
    /// </summary>
    public class PclConcurrentQueue : MobileComponentServiceBase, IPclConcurrentQueue
    {
        ConcurrentQueue<List<LocalFileInfo>> queue;

        public void InitializeQueue()
        {
            queue = new ConcurrentQueue<List<LocalFileInfo>>();
        }

        public void PclEnqueue(List<LocalFileInfo> item)
        {
            queue.Enqueue(item);
        }

        public bool PclTryDequeue(out List<LocalFileInfo> item)
        {
            return queue.TryDequeue(out item);
        }
    }
}
