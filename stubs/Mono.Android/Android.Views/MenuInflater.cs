// Stand-in for the Android host's android.view.MenuInflater (Mono.Android): plain, inflates no menu XML.
using Android.Content;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/MenuInflater", DoNotGenerateAcw = true)]
	public partial class MenuInflater : Java.Lang.Object {
		public MenuInflater (Context context) { }

		public virtual void Inflate (int menuRes, IMenu menu) { }
	}
}
