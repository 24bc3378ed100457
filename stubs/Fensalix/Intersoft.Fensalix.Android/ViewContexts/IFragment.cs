// Stand-in for the Fensalix framework's Android fragment view-context interface: written from its callers.
using Intersoft.Fensalix.ViewModels;

namespace Intersoft.Fensalix.Android
{
    /// <summary>A fragment that shows a view model: the target or navigation item it was opened for, and navigation inside it.</summary>
    public interface IFragment
    {
        NavigationTarget NavigationTarget { get; }
        NavigationItem NavigationItem { get; }
        bool IsDisposed { get; }
        bool IsComponentInitialized { get; }
        void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions);
        void DisposeFragment();
        /// <summary>The ids of the views that move to the next screen as shared elements (014's list adapter names their transitions).</summary>
        System.Collections.Generic.IList<int> SourceSharedElementIds { get; }
    }
}
