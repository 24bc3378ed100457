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
    }
}
