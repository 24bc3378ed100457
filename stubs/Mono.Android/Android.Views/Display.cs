// Stand-in for the Android host's android.view.Display (Mono.Android): plain, the stand-in screen (its metrics are DisplayMetrics' defaults).
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public partial class Display : Java.Lang.Object {
		public Display () { }

		public virtual void GetMetrics (Android.Util.DisplayMetrics outMetrics) { }

		public virtual int Width { get { return new Android.Util.DisplayMetrics ().WidthPixels; } }

		public virtual int Height { get { return new Android.Util.DisplayMetrics ().HeightPixels; } }
	}
}
