// Stand-in for the Fensalix framework's PagedSynchronizationEvent: written from its callers.
using Intersoft.Fensalix;

namespace Intersoft.AppFramework.Models
{
    public class PagedSynchronizationEvent : DelegateEvent<PagedSynchronizationData>
    {
    }
}
