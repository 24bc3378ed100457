// Stand-in for the Android host's Android.Widget.Orientation (Mono.Android's enum for LinearLayout's orientation).
namespace Android.Widget {
	public enum Orientation {
		Horizontal = 0,
		Vertical = 1
	}
}
