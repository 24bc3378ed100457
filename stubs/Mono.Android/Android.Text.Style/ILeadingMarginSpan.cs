// Stand-in for the Android host's android.text.style.LeadingMarginSpan (Mono.Android): plain interface.
using Android.Graphics;
using Android.Runtime;
using Java.Lang;

namespace Android.Text.Style {
	[Register ("android/text/style/LeadingMarginSpan", "", "Android.Text.Style.ILeadingMarginSpanInvoker")]
	public partial interface ILeadingMarginSpan : IParagraphStyle {
		void DrawLeadingMargin (Canvas c, Paint p, int x, int dir, int top, int baseline, int bottom, ICharSequence text, int start, int end, bool first, Layout layout);

		int GetLeadingMargin (bool first);
	}
}
