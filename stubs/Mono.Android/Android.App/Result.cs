// Stand-in for the Android host's Android.App.Result (Mono.Android): activity and broadcast result codes.
namespace Android.App {
	public enum Result {
		Canceled = 0,
		FirstUser = 1,
		Ok = -1
	}
}
