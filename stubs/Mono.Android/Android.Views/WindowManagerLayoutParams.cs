// Stand-in for the Android host's android.view.WindowManager.LayoutParams (Mono.Android): plain, keeps what is set.
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public partial class WindowManagerLayoutParams : Java.Lang.Object {
		public WindowManagerFlags Flags { get; set; }
		public float DimAmount { get; set; }
		public int Width { get; set; } = -1;
		public int Height { get; set; } = -1;
		public GravityFlags Gravity { get; set; }
	}
}
