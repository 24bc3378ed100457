// Stand-in for the Android host's android.graphics.Shader (Mono.Android): plain, nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Shader", DoNotGenerateAcw = true)]
	public partial class Shader : Java.Lang.Object {
		public Shader () { }

		[Register ("android/graphics/Shader$TileMode", DoNotGenerateAcw = true)]
		public sealed partial class TileMode : Java.Lang.Object {
			TileMode (string name) { Name = name; }
			public string Name { get; private set; }
			public static TileMode Clamp { get; } = new TileMode ("CLAMP");
			public static TileMode Mirror { get; } = new TileMode ("MIRROR");
			public static TileMode Repeat { get; } = new TileMode ("REPEAT");
		}
	}
}
