// Stand-in for the Android host's android.graphics.PorterDuff (Mono.Android): its blending modes.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public partial class PorterDuff : Java.Lang.Object {
		public PorterDuff () { }

		[Register ("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
		public sealed partial class Mode : Java.Lang.Object {
			readonly string name;

			Mode (string name) { this.name = name; }

			public static Mode SrcAtop { get; } = new Mode ("SRC_ATOP");
			public static Mode SrcIn { get; } = new Mode ("SRC_IN");
			public static Mode Multiply { get; } = new Mode ("MULTIPLY");

			public override string ToString () { return name; }
		}
	}
}
