/*
 * Declares a platform queue of LocalFileInfo batches: PclEnqueue adds a batch, and PclTryDequeue
 * returns a bool with the batch in its out parameter.
 */
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;
namespace cyleTec.Infrastructure
{
    public interface IPclConcurrentQueue : IMobileComponentService
    {
        void InitializeQueue();
        void PclEnqueue(List<LocalFileInfo> item);
        bool PclTryDequeue(out List<LocalFileInfo> item);
    }
}
