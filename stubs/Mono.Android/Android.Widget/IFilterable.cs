// Stand-in for the Android host's android.widget.Filterable (Mono.Android): plain.
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/Filterable", "", "Android.Widget.IFilterableInvoker")]
	public partial interface IFilterable : IJavaObject {
		Filter Filter { get; }
	}
}
