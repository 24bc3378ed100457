// Stand-in for the Android host's android.text.TextPaint (Mono.Android): plain, a Paint for text.
using Android.Runtime;

namespace Android.Text {
	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public partial class TextPaint : Android.Graphics.Paint {
		public TextPaint () { }
	}
}
