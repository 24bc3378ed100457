// Stand-in for the Android host's measure spec modes (Mono.Android's Android.Views.MeasureSpecMode, View.MeasureSpec's UNSPECIFIED, EXACTLY, AT_MOST).
namespace Android.Views {
	public enum MeasureSpecMode {
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648
	}
}
