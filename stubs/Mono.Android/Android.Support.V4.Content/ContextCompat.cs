// Stand-in for the support library's android.support.v4.content.ContextCompat (Xamarin.Android.Support.Compat): plain, no resources are loaded.
using Android.Content;
using Android.Graphics.Drawables;

namespace Android.Support.V4.Content {
	public partial class ContextCompat : Java.Lang.Object {
		/// <summary>No resources are loaded here: null.</summary>
		public static Drawable GetDrawable (Context context, int id) { return null; }

		/// <summary>No resources are loaded here: 0 (transparent).</summary>
		public static int GetColor (Context context, int id) { return 0; }

		/// <summary>The host's app holds each permission it asks for (installed with them granted): Granted.</summary>
		public static Android.Content.PM.Permission CheckSelfPermission (Context context, string permission) { return Android.Content.PM.Permission.Granted; }
	}
}
