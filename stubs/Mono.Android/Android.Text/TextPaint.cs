// Stand-in for the Android host's android.text.TextPaint (Mono.Android): plain, a Paint for text.
using Android.Runtime;

namespace Android.Text {
	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public partial class TextPaint : Android.Graphics.Paint {
		public TextPaint () { }

		// As android.text.TextPaint(Paint) does: a new paint with the given one's settings.
		public TextPaint (Android.Graphics.Paint p)
		{
			if (p == null)
				return;
			Color = p.Color;
			StrokeWidth = p.StrokeWidth;
			TextSize = p.TextSize;
			AntiAlias = p.AntiAlias;
		}
	}
}
