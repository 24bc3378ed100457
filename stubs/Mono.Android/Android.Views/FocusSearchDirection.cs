// Stand-in for the Android host's android.view.View FOCUS_* directions (Mono.Android's Android.Views.FocusSearchDirection).
namespace Android.Views {
	public enum FocusSearchDirection {
		Backward = 1,
		Forward = 2,
		Left = 17,
		Up = 33,
		Right = 66,
		Down = 130,
	}
}
