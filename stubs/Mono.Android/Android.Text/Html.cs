// Stand-in for the Android host's android.text.Html (Mono.Android): HTML is kept as the text it was given.
using Android.Runtime;

namespace Android.Text {
	[Register ("android/text/Html", DoNotGenerateAcw = true)]
	public partial class Html : Java.Lang.Object {
		public static Java.Lang.ICharSequence FromHtml (string source) { return new Java.Lang.String (source ?? string.Empty); }
	}
}
