// Stand-in for the Fensalix framework's Android fragment context: written from its callers.
namespace Intersoft.Fensalix.Android.Infrastructure
{
    internal class FragmentContext : ViewContext
    {
        internal IFragment IFragment
        {
            get { return Context as IFragment; }
        }

        internal global::Android.Support.V4.App.Fragment Fragment
        {
            get { return Context as global::Android.Support.V4.App.Fragment; }
        }

        internal bool IsDisposed { get; private set; }

        /// <summary>Whether the view was made again after a configuration change (the stand-in host does not turn).</summary>
        internal bool IsRotated { get; set; }

        /// <summary>Releases the fragment's bindings; the fragment is not shown again.</summary>
        internal virtual void DisposeFragment()
        {
            if (IsDisposed)
                return;
            ReleaseBindings();
            IsDisposed = true;
        }

        internal virtual void OnDestroyView()
        {
        }
    }
}
