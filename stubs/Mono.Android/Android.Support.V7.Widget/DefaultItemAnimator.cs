// Stand-in for the support library's android.support.v7.widget.DefaultItemAnimator (Xamarin.Android.Support.v7.RecyclerView): plain, keeps its durations; nothing is animated.
using Android.Runtime;

namespace Android.Support.V7.Widget {
	[Register ("android/support/v7/widget/DefaultItemAnimator", DoNotGenerateAcw = true)]
	public partial class DefaultItemAnimator : RecyclerView.ItemAnimator {
		public DefaultItemAnimator () { }
	}
}
