// Stand-in for the Android host's android.view.Menu (Mono.Android): plain.
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/Menu", "", "Android.Views.IMenuInvoker")]
	public partial interface IMenu : IJavaObject {
		int Size ();
		IMenuItem GetItem (int index);
		IMenuItem FindItem (int id);
		void Clear ();
		IMenuItem Add (int groupId, int itemId, int order, string title);
	}
}
