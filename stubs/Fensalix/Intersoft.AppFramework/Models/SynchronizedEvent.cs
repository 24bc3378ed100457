// Stand-in for the Fensalix framework's SynchronizedEvent: written from its callers.
using Intersoft.Fensalix;

namespace Intersoft.AppFramework.Models
{
    public class SynchronizedEvent : DelegateEvent<ISynchronizationResult>
    {
    }
}
