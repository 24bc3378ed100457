// Stand-in for the Android host's android.content.res.Resources (Mono.Android): plain, no resource tables are read.
using System;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res {
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object {
		public Resources () { }

		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// No resource tables: a string resource reads as its id, an entry name as "id_<id>".
		public virtual string GetString (int id) { return id.ToString (); }

		// No color resources are loaded here: every color id reads as the default color.
		public virtual Android.Graphics.Color GetColor (int id) { return default (Android.Graphics.Color); }

		public virtual string GetResourceEntryName (int resid) { return "id_" + resid; }

		// No resource tables: a drawable resource has no image.
		public virtual Android.Graphics.Drawables.Drawable GetDrawable (int id) { return null; }

		// No dimension resources are loaded here: every dimension reads as 0 pixels.
		public virtual float GetDimension (int id) { return 0f; }

		public virtual int GetIdentifier (string name, string defType, string defPackage) { return 0; }

		// no resource tables: a raw resource is not found.
		public virtual System.IO.Stream OpenRawResource (int id) { throw new NotFoundException ("Resource ID #0x" + id.ToString ("x")); }

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public partial class NotFoundException : Java.Lang.RuntimeException {
			public NotFoundException () { }
			public NotFoundException (string name) : base (name) { }
		}

		public virtual Configuration Configuration { get; } = new Configuration ();

		public virtual DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();

		[Register ("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
		public sealed partial class Theme : Java.Lang.Object {
			internal Theme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
