// Stand-in for the Android host's android.content.SharedPreferences (Mono.Android): plain interface.
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
	public partial interface ISharedPreferences : IJavaObject {
	}
}
