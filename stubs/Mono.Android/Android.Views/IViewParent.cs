// Stand-in for the Android host's android.view.ViewParent (Mono.Android): plain.
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
	public partial interface IViewParent : IJavaObject {
		void RequestDisallowInterceptTouchEvent (bool disallowIntercept);
	}
}
