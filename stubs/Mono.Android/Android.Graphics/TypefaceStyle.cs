// Stand-in for the Android host's Android.Graphics.TypefaceStyle (Mono.Android).
namespace Android.Graphics {
	public enum TypefaceStyle {
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3
	}
}
