// Stand-in for the Android host's android.view.View visibility constants (Mono.Android's ViewStates enum).
namespace Android.Views {
	public enum ViewStates {
		Visible = 0,
		Invisible = 4,
		Gone = 8
	}
}
