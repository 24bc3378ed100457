// Stand-in for the Fensalix framework's SynchronizationRequestData (state handed to the sync timeout): written from its callers.
using System.Threading;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.Models
{
    public class SynchronizationRequestData
    {
        public CancellationTokenSource CancelToken { get; set; }
        public SynchronizationInfo Info { get; set; }
    }
}
