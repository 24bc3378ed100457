// Stand-in for the Android host's android.view.KeyEvent (Mono.Android): plain, keeps its action and key code.
using Android.Runtime;

namespace Android.Views {
	public enum KeyEventActions { Down = 0, Up = 1, Multiple = 2 }

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : Java.Lang.Object {
		public KeyEvent (KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }

		public KeyEventActions Action { get; private set; }
		public Keycode KeyCode { get; private set; }
	}
}
