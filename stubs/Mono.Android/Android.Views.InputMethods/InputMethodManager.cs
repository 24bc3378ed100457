// Stand-in for the Android host's android.view.inputmethod.InputMethodManager (Mono.Android): plain, there is no soft keyboard; it keeps whether code asked to show it.
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods {
	[System.Flags]
	public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

	[System.Flags]
	public enum ShowFlags { Implicit = 1, Forced = 2 }

	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed partial class InputMethodManager : Java.Lang.Object {
		public bool IsSoftInputShown { get; private set; }

		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) { var shown = IsSoftInputShown; IsSoftInputShown = false; return shown; }

		public bool ShowSoftInput (View view, ShowFlags flags) { IsSoftInputShown = true; return true; }
	}
}
