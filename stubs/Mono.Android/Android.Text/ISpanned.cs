// Stand-in for the Android host's android.text.Spanned (Mono.Android): plain interface.
using Android.Runtime;
using Java.Lang;

namespace Android.Text {
	[Register ("android/text/Spanned", "", "Android.Text.ISpannedInvoker")]
	public partial interface ISpanned : ICharSequence {
	}
}
