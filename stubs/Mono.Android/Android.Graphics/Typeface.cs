// Stand-in for the Android host's android.graphics.Typeface (Mono.Android): plain, keeps family and style.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public partial class Typeface : Java.Lang.Object {
		Typeface (string familyName, TypefaceStyle style) { FamilyName = familyName; Style = style; }

		public string FamilyName { get; private set; }

		public TypefaceStyle Style { get; private set; }

		public static Typeface Default { get; } = new Typeface (null, TypefaceStyle.Normal);

		public static Typeface Create (string familyName, TypefaceStyle style) { return new Typeface (familyName, style); }

		public static Typeface Create (Typeface family, TypefaceStyle style) { return new Typeface (family == null ? null : family.FamilyName, style); }
		public static Typeface CreateFromFile (string path) { return new Typeface (System.IO.Path.GetFileNameWithoutExtension (path), TypefaceStyle.Normal); }
	}
}
