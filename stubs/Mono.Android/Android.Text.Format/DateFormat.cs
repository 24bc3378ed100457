// Stand-in for the Android host's android.text.format.DateFormat (Mono.Android): plain, the host's clock shows 24 hours.
using Android.Content;
using Android.Runtime;

namespace Android.Text.Format {
	[Register ("android/text/format/DateFormat", DoNotGenerateAcw = true)]
	public partial class DateFormat : Java.Lang.Object {
		public static bool Is24HourFormat (Context context) { return true; }
	}
}
