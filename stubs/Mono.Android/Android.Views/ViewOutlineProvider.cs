// Stand-in for the Android host's android.view.ViewOutlineProvider (Mono.Android): plain, nothing is drawn.
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/ViewOutlineProvider", DoNotGenerateAcw = true)]
	public abstract partial class ViewOutlineProvider : Java.Lang.Object {
	}
}
