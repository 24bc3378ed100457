// Stand-in for the Android host's android.widget.ListAdapter (Mono.Android): plain.
using Android.Runtime;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/ListAdapter", "", "Android.Widget.IListAdapterInvoker")]
	public partial interface IListAdapter : IJavaObject {
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		int GetItemViewType (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}
}
