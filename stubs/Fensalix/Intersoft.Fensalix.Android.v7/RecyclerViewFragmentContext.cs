// Stand-in for the Fensalix framework's v7 recycler view fragment context (keeps whether the list shows its selectors across a new view): written from its callers.
using Intersoft.Fensalix.Android.Infrastructure;

namespace Intersoft.Fensalix.Android.v7
{
    internal class RecyclerViewFragmentContext : FragmentContext
    {
        internal bool IsSelectorVisible { get; set; }

        internal FragmentSupportContextV7 SupportContext { get; set; }
    }

    /// <summary>The app-compat side of a fragment context (its toolbar and contextual menu state).</summary>
    internal class FragmentSupportContextV7
    {
        internal FragmentSupportContextV7(FragmentContext viewContext)
        {
            ViewContext = viewContext;
        }

        internal FragmentContext ViewContext { get; private set; }
    }
}
