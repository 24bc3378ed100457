// Stand-in for the Android host's android.text.style.ParagraphStyle (Mono.Android): plain marker interface.
using Android.Runtime;

namespace Android.Text.Style {
	[Register ("android/text/style/ParagraphStyle", "", "Android.Text.Style.IParagraphStyleInvoker")]
	public partial interface IParagraphStyle : IJavaObject {
	}
}
