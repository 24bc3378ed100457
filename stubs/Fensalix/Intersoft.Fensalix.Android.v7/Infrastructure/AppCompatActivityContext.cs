// Stand-in for the Fensalix framework's app-compat activity context (the fragment-host context of a v7 activity): written from its callers (014's DialogActivity).
using Intersoft.Fensalix.Android.Infrastructure;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>Navigates fragments as its base does and tells the activity of each fragment it puts in the container.</summary>
    internal class AppCompatActivityContext : FragmentActivityContext
    {
        /// <summary>Whether the activity was made again after a configuration change (the stand-in host does not turn).</summary>
        internal bool IsRotated { get; set; }

        internal override void OnFragmentAttached(IFragment fragment)
        {
            base.OnFragmentAttached(fragment);
            var activity = Context as AppCompatActivityBase;
            if (activity != null)
                activity.NotifyFragmentAttached(fragment);
        }
    }
}
