// Stand-in for the Fensalix framework's Android dispatch-context extension: written from its callers (018's EthernetService calls owner.DispatchContext()).
using Android.Content;

namespace Intersoft.Fensalix.Android
{
    public static class DispatchContextExtensions
    {
        /// <summary>The context to work in for an owner (a view model or view): see AndroidUtility.DispatchContext.</summary>
        public static Context DispatchContext(this object owner)
        {
            return AndroidUtility.DispatchContext(owner);
        }
    }
}
