// Stand-in for the Fensalix framework's list view extensions: written from its callers.
using Android.Widget;

namespace Intersoft.Fensalix.Android
{
    public static class ListViewExtensions
    {
        /// <summary>The list's adapter.</summary>
        public static IListAdapter GetListAccessor(this ListView listView)
        {
            return listView == null ? null : listView.Adapter;
        }
    }
}
