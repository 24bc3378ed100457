// Stand-in for the Android host's android.widget.SpinnerAdapter (Mono.Android): plain.
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/SpinnerAdapter", "", "Android.Widget.ISpinnerAdapterInvoker")]
	public partial interface ISpinnerAdapter : IJavaObject {
		int Count { get; }
		Java.Lang.Object GetItem (int position);
	}
}
