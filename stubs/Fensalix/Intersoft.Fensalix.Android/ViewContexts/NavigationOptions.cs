// Stand-in for the Fensalix framework's Android navigation options: written from its callers.
using Intersoft.Fensalix.ViewModels;

namespace Intersoft.Fensalix.Android
{
    /// <summary>How a fragment navigation is shown: the container, whether it joins the back stack, a view model to reuse.</summary>
    public class NavigationOptions
    {
        public int FragmentContainerId { get; set; }
        public bool DoNotAddToNavigationStack { get; set; }
        public bool ClearBackStack { get; set; }
        public IViewModel ViewModel { get; set; }
        public bool DirectlySetViewModel { get; set; }
    }
}
