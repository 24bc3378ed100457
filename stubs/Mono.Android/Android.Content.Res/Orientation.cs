// Stand-in for the Android host's Android.Content.Res.Orientation (Mono.Android's enum for Configuration.orientation).
namespace Android.Content.Res {
	public enum Orientation {
		Undefined = 0,
		Portrait = 1,
		Landscape = 2,
		Square = 3
	}
}
