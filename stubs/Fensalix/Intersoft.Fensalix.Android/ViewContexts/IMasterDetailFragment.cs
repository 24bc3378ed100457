// Stand-in for the Fensalix framework's Android master-detail fragment interface: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix.Android
{
    public interface IMasterDetailFragment
    {
        int MasterLayoutId { get; }
        int DetailLayoutId { get; }
        IFragment MasterFragment { get; }
        IFragment DetailFragment { get; }
        Stack<NavigationContext> NavigationStack { get; }
        /// <summary>Whether the detail keeps its view model while the master's selection changes (014's list adapter refreshes it in place).</summary>
        bool CacheDetailViewModel { get; }
    }
}
