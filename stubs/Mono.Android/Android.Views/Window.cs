// Stand-in for the Android host's android.view.Window (Mono.Android): plain, keeps its flags and attributes; nothing is drawn.
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object {
		public virtual WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams ();

		public virtual void AddFlags (WindowManagerFlags flags) { Attributes.Flags |= flags; }

		public virtual void ClearFlags (WindowManagerFlags flags) { Attributes.Flags &= ~flags; }

		public virtual void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) { Attributes.Flags = (Attributes.Flags & ~mask) | (flags & mask); }
	}
}
